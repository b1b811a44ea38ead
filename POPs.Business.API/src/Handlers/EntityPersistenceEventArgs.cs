/*
 * Event data for entity persistence notifications. One shared base carries the entity's class
 * names, the entity and its key, and four sealed subclasses add nothing but let a handler tell
 * creation, loading, saving and deletion apart by type.
 */
using System;

namespace POPs.Business.API.Handlers
{
	public class EntityPersistenceEventArgs : EventArgs
	{
		public string ClassName { get; }
		public string FullClassName { get; }
		public Entity Entity { get; }
		public EntityReference Key { get; }

		public EntityPersistenceEventArgs()
		{ }
	}

	public sealed class CreatedEventArgs : EntityPersistenceEventArgs
	{
		public CreatedEventArgs()
		{ }
	}

	public sealed class LoadedEventArgs : EntityPersistenceEventArgs
	{
		public LoadedEventArgs()
		{ }
	}

	public sealed class SavedEventArgs : EntityPersistenceEventArgs
	{
		public SavedEventArgs()
		{ }
	}

	public sealed class DeletedEventArgs : EntityPersistenceEventArgs
	{
		public DeletedEventArgs()
		{ }
	}
}
