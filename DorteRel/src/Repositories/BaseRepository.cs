/*
 * Guards repository calls: OnMethodCalled throws NotInitallizedException unless Initializer
 * reports both that it is initialized and that it can access the database.
 */
namespace DorteRel.Repositories
{
    public class BaseRepository
    {
        internal static void OnMethodCalled()
        {
            if (!Initializer.Initialized || !Initializer.CanAccessDatabase)
                throw new Exceptions.NotInitallizedException("API does not iniallized.");
        }
    }
}
