#pragma warning disable 1591

namespace Core
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	public class EveDatabase : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    public EveDatabase(string connection) : 
    		base(connection, mappingSource)
    {
    }
    
    public EveDatabase(IDbConnection connection) : 
    		base(connection, mappingSource)
    {
    }
    
    public EveDatabase(string connection, MappingSource mappingSource) : 
    		base(connection, mappingSource)
    {
    }
    
    public EveDatabase(IDbConnection connection, MappingSource mappingSource) : 
    		base(connection, mappingSource)
    {
    }

    public System.Data.Linq.Table<DgmAttributeTypes> DgmAttributeTypes
    {
        get { return this.GetTable<DgmAttributeTypes>(); }
    }
    
    public System.Data.Linq.Table<DgmTypeAttributes> DgmTypeAttributes
    {
        get { return this.GetTable<DgmTypeAttributes>(); }
    }
    
    public System.Data.Linq.Table<EveGraphics> EveGraphics
    {
        get { return this.GetTable<EveGraphics>(); }
    }
    
    public System.Data.Linq.Table<InvBlueprintTypes> InvBlueprintTypes
    {
        get { return this.GetTable<InvBlueprintTypes>(); }
    }
    
    public System.Data.Linq.Table<InvMarketGroups> InvMarketGroups
    {
        get { return this.GetTable<InvMarketGroups>(); }
    }
    
    public System.Data.Linq.Table<InvMetaTypes> InvMetaTypes
    {
        get { return this.GetTable<InvMetaTypes>(); }
    }
    
    public System.Data.Linq.Table<InvTypes> InvTypes
    {
        get { return this.GetTable<InvTypes>(); }
    }
    
    public System.Data.Linq.Table<MapRegions> MapRegions
    {
        get { return this.GetTable<MapRegions>(); }
    }
    
    public System.Data.Linq.Table<MapSolarSystemJumps> MapSolarSystemJumps
    {
        get { return this.GetTable<MapSolarSystemJumps>(); }
    }
    
    public System.Data.Linq.Table<MapSolarSystems> MapSolarSystems
    {
        get { return this.GetTable<MapSolarSystems>(); }
    }
    
    public System.Data.Linq.Table<StaStations> StaStations
    {
        get { return this.GetTable<StaStations>(); }
    }
    
    public System.Data.Linq.Table<TypeActivityMaterials> TypeActivityMaterials
    {
        get { return this.GetTable<TypeActivityMaterials>(); }
    }
	}
}
#pragma warning restore 1591
