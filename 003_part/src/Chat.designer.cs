#pragma warning disable 1591

namespace MegaChat
{
	using System.Data.Linq;
	
	
	public class ChatDataContext : System.Data.Linq.DataContext
	{
		
		public ChatDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public ChatDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public ChatDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public ChatDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();
	}
}
#pragma warning restore 1591
