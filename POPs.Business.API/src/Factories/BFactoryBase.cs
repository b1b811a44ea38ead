/*
 * Abstract contract for entity factories: subclasses supply creation, saving, deletion and
 * loading, while the base adds cloning and bulk saving on top of those members.
 */
using POPs.Business.API.Generic;
using DorteRel.Serializers;
using System.Collections.Generic;

namespace POPs.Business.API.Factories
{
    public abstract class BFactoryBase<T>
    {
        public abstract T CreateNew();

        public abstract void Save(T obj);

        public abstract void Delete(T obj);

        public abstract void DeleteByFilter(params FilterExpression[] filters);

        public abstract IReadOnlyList<T> LoadByFilter(params FilterExpression[] filters);

        public abstract IReadOnlyList<T> LoadAll();

        public virtual T CloneFrom(T otherObj)
        {
            // Deep copy by a binary serialization round trip, so T must be serializable; a copy
            // that is a BObject is then flagged IsNew, since that copy has never been saved.
            var copy = BinarySerializerHelper.DeserializeFromByte<T>(BinarySerializerHelper.SerializeToByte(otherObj));
            if (copy is BObject)
            {
                MarkAsNew<BObject>(copy as BObject);
            }
            return copy;
        }

        protected void MarkAsNew<E>(E obj)
            where E : BObject
        {
            obj.IsNew = true;
        }

        public void SaveAll(IEnumerable<T> collection)
        {
            foreach (var item in collection)
            {
                // Each item goes through the subclass Save one at a time, so an exception stops
                // the loop and leaves earlier items saved.
                this.Save(item);
            }
        }
    }
}
