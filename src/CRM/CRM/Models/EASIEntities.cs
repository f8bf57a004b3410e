/*
 * EASIEntities is an Entity Framework ObjectContext bound to the "EASIEntities" container. Its
 * constructors take a named connection string, an explicit connection string, or an existing
 * EntityConnection, and each one enables lazy loading.
 */
using System.Data.Objects;
using System.Data.EntityClient;


namespace Telmevan.QuareDex.Models
{
    public class EASIEntities : ObjectContext
    {
        public EASIEntities()
            : base("name=EASIEntities", "EASIEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }
    
        public EASIEntities(string connectionString)
            : base(connectionString, "EASIEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        public EASIEntities(EntityConnection connection)
            : base(connection, "EASIEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }
    }
}
