/*
 * Defines the LINQ to SQL context for the database: it owns the connection, the attribute-based
 * mapping and the change tracking for every entity type listed. Each constructor passes a
 * connection and a mapping source to DataContext and then calls OnCreated. Each table property
 * hands out a queryable Table through which queries and inserts pass.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace elraVan.Models
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="yytdatabase")]
	public partial class fenrerenDataDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every context instance reuses one mapping model that is built from the entity
		/// attributes, such as those on Newstype.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region 可扩充性方法定义
    partial void OnCreated();
    #endregion
		
    /// <summary>
    /// Reads the connection string by name from configuration. If that entry is missing, the
    /// indexer yields null and reading ConnectionString throws a NullReferenceException.
    /// </summary>
    public fenrerenDataDataContext() : 
        base(global::System.Configuration.ConfigurationManager.ConnectionStrings["yytdatabaseConnectionString"].ConnectionString, mappingSource)
    {
        OnCreated();
    }
    
    public fenrerenDataDataContext(string connection) : 
            base(connection, mappingSource)
    {
        OnCreated();
    }
    
    public fenrerenDataDataContext(System.Data.IDbConnection connection) : 
            base(connection, mappingSource)
    {
        OnCreated();
    }
    
    /// <summary>
    /// These overloads let a caller supply a different mapping source, which replaces the shared
    /// attribute-based one.
    /// </summary>
    public fenrerenDataDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
            base(connection, mappingSource)
    {
        OnCreated();
    }
    
    public fenrerenDataDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
            base(connection, mappingSource)
    {
        OnCreated();
    }
    
    public System.Data.Linq.Table<Newstype> Newstype
    {
        get
        {
            // GetTable returns the table bound to this context. Queries built on it run over this
            // context's connection, and entities read through it are tracked for SubmitChanges.
            return this.GetTable<Newstype>();
        }
    }
    
    public System.Data.Linq.Table<Phototype> Phototype
    {
        get
        {
            return this.GetTable<Phototype>();
        }
    }
    
    public System.Data.Linq.Table<Videos> Videos
    {
        get
        {
            return this.GetTable<Videos>();
        }
    }
    
    public System.Data.Linq.Table<VideoType> VideoType
    {
        get
        {
            return this.GetTable<VideoType>();
        }
    }
    
    public System.Data.Linq.Table<Talks> Talks
    {
        get
        {
            return this.GetTable<Talks>();
        }
    }
    
    public System.Data.Linq.Table<Price> Price
    {
        get
        {
            return this.GetTable<Price>();
        }
    }
    
    public System.Data.Linq.Table<FriendsLink> FriendsLink
    {
        get
        {
            return this.GetTable<FriendsLink>();
        }
    }
    
    public System.Data.Linq.Table<Users> Users
    {
        get
        {
            return this.GetTable<Users>();
        }
    }
    
    public System.Data.Linq.Table<AskLink> AskLink
    {
        get
        {
            return this.GetTable<AskLink>();
        }
    }
    
    public System.Data.Linq.Table<Navigation> Navigation
    {
        get
        {
            return this.GetTable<Navigation>();
        }
    }
    
    public System.Data.Linq.Table<News> News
    {
        get
        {
            return this.GetTable<News>();
        }
    }
    
    public System.Data.Linq.Table<Drugs> Drugs
    {
        get
        {
            return this.GetTable<Drugs>();
        }
    }
    
    public System.Data.Linq.Table<Photos> Photos
    {
        get
        {
            return this.GetTable<Photos>();
        }
    }
	}
}
