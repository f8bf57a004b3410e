/*
 * Opens the ICEPOS database through LINQ to SQL and exposes three mapped tables as queryable
 * properties. Each property calls GetTable for its entity type, and that type's class and column
 * attributes supply the mapping. Queries built on these tables run only when they are enumerated.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.Configuration;

namespace Telmevan.QuareDex.Models
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="ICEPOS")]
	public partial class ICEPOSModelDataContext : System.Data.Linq.DataContext
	{

        /// <summary>
        /// Shared by every instance, so attribute metadata is read once rather than once per
        /// context.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the ICEPOSConnectionString entry from configuration. If that entry is missing, the
        /// indexer returns null and reading ConnectionString throws NullReferenceException.
        /// </summary>
        public ICEPOSModelDataContext()
            : base(ConfigurationManager.ConnectionStrings["ICEPOSConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public ICEPOSModelDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public ICEPOSModelDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// The parameter hides the static field, so the caller's mapping source is used instead of
		/// the shared attribute one.
		/// </summary>
		public ICEPOSModelDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public ICEPOSModelDataContext(System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		
		/// <summary>
		/// Each call returns the table for the entity type; the result can be filtered with LINQ
		/// before rows are fetched.
		/// </summary>
		public System.Data.Linq.Table<PosDetail> PosDetails
		{
			get
			{
				return this.GetTable<PosDetail>();
			}
		}
		
		public System.Data.Linq.Table<PosHeader> PosHeaders
		{
			get
			{
				return this.GetTable<PosHeader>();
			}
		}
		public System.Data.Linq.Table<Product> Products
		{
			get
			{
				return this.GetTable<Product>();
			}
		}
	}
}
