namespace Core.Database {
    
    
    public partial class EveDatabaseDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class mapSolarSystemJumpsRow : global::System.Data.DataRow {
            
            private mapSolarSystemJumpsDataTable tablemapSolarSystemJumps;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal mapSolarSystemJumpsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablemapSolarSystemJumps = ((mapSolarSystemJumpsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int fromRegionID {
                get {
                    try {
                        return ((int)(this[this.tablemapSolarSystemJumps.fromRegionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fromRegionID\' in table \'mapSolarSystemJumps\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystemJumps.fromRegionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int fromConstellationID {
                get {
                    try {
                        return ((int)(this[this.tablemapSolarSystemJumps.fromConstellationIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fromConstellationID\' in table \'mapSolarSystemJumps\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystemJumps.fromConstellationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int fromSolarSystemID {
                get {
                    return ((int)(this[this.tablemapSolarSystemJumps.fromSolarSystemIDColumn]));
                }
                set {
                    this[this.tablemapSolarSystemJumps.fromSolarSystemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int toSolarSystemID {
                get {
                    return ((int)(this[this.tablemapSolarSystemJumps.toSolarSystemIDColumn]));
                }
                set {
                    this[this.tablemapSolarSystemJumps.toSolarSystemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int toConstellationID {
                get {
                    try {
                        return ((int)(this[this.tablemapSolarSystemJumps.toConstellationIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'toConstellationID\' in table \'mapSolarSystemJumps\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystemJumps.toConstellationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int toRegionID {
                get {
                    try {
                        return ((int)(this[this.tablemapSolarSystemJumps.toRegionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'toRegionID\' in table \'mapSolarSystemJumps\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystemJumps.toRegionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfromRegionIDNull() {
                return this.IsNull(this.tablemapSolarSystemJumps.fromRegionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfromRegionIDNull() {
                this[this.tablemapSolarSystemJumps.fromRegionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfromConstellationIDNull() {
                return this.IsNull(this.tablemapSolarSystemJumps.fromConstellationIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfromConstellationIDNull() {
                this[this.tablemapSolarSystemJumps.fromConstellationIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstoConstellationIDNull() {
                return this.IsNull(this.tablemapSolarSystemJumps.toConstellationIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettoConstellationIDNull() {
                this[this.tablemapSolarSystemJumps.toConstellationIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstoRegionIDNull() {
                return this.IsNull(this.tablemapSolarSystemJumps.toRegionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettoRegionIDNull() {
                this[this.tablemapSolarSystemJumps.toRegionIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class mapSolarSystemsRow : global::System.Data.DataRow {
            
            private mapSolarSystemsDataTable tablemapSolarSystems;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal mapSolarSystemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablemapSolarSystems = ((mapSolarSystemsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int regionID {
                get {
                    try {
                        return ((int)(this[this.tablemapSolarSystems.regionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'regionID\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.regionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int constellationID {
                get {
                    try {
                        return ((int)(this[this.tablemapSolarSystems.constellationIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'constellationID\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.constellationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int solarSystemID {
                get {
                    return ((int)(this[this.tablemapSolarSystems.solarSystemIDColumn]));
                }
                set {
                    this[this.tablemapSolarSystems.solarSystemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string solarSystemName {
                get {
                    try {
                        return ((string)(this[this.tablemapSolarSystems.solarSystemNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'solarSystemName\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.solarSystemNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double x {
                get {
                    try {
                        return ((double)(this[this.tablemapSolarSystems.xColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'x\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.xColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y {
                get {
                    try {
                        return ((double)(this[this.tablemapSolarSystems.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z {
                get {
                    try {
                        return ((double)(this[this.tablemapSolarSystems.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.zColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double xMin {
                get {
                    try {
                        return ((double)(this[this.tablemapSolarSystems.xMinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'xMin\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.xMinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double xMax {
                get {
                    try {
                        return ((double)(this[this.tablemapSolarSystems.xMaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'xMax\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.xMaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yMin {
                get {
                    try {
                        return ((double)(this[this.tablemapSolarSystems.yMinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yMin\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.yMinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yMax {
                get {
                    try {
                        return ((double)(this[this.tablemapSolarSystems.yMaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yMax\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.yMaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zMin {
                get {
                    try {
                        return ((double)(this[this.tablemapSolarSystems.zMinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zMin\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.zMinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zMax {
                get {
                    try {
                        return ((double)(this[this.tablemapSolarSystems.zMaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zMax\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.zMaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double luminosity {
                get {
                    try {
                        return ((double)(this[this.tablemapSolarSystems.luminosityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'luminosity\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.luminosityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte border {
                get {
                    try {
                        return ((byte)(this[this.tablemapSolarSystems.borderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'border\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.borderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte fringe {
                get {
                    try {
                        return ((byte)(this[this.tablemapSolarSystems.fringeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fringe\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.fringeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte corridor {
                get {
                    try {
                        return ((byte)(this[this.tablemapSolarSystems.corridorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'corridor\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.corridorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte hub {
                get {
                    try {
                        return ((byte)(this[this.tablemapSolarSystems.hubColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hub\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.hubColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte international {
                get {
                    try {
                        return ((byte)(this[this.tablemapSolarSystems.internationalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'international\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.internationalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte regional {
                get {
                    try {
                        return ((byte)(this[this.tablemapSolarSystems.regionalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'regional\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.regionalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte constellation {
                get {
                    try {
                        return ((byte)(this[this.tablemapSolarSystems.constellationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'constellation\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.constellationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double security {
                get {
                    try {
                        return ((double)(this[this.tablemapSolarSystems.securityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'security\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.securityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int factionID {
                get {
                    try {
                        return ((int)(this[this.tablemapSolarSystems.factionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factionID\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.factionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double radius {
                get {
                    try {
                        return ((double)(this[this.tablemapSolarSystems.radiusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'radius\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.radiusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short sunTypeID {
                get {
                    try {
                        return ((short)(this[this.tablemapSolarSystems.sunTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sunTypeID\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.sunTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string securityClass {
                get {
                    try {
                        return ((string)(this[this.tablemapSolarSystems.securityClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'securityClass\' in table \'mapSolarSystems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapSolarSystems.securityClassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsregionIDNull() {
                return this.IsNull(this.tablemapSolarSystems.regionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetregionIDNull() {
                this[this.tablemapSolarSystems.regionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsconstellationIDNull() {
                return this.IsNull(this.tablemapSolarSystems.constellationIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetconstellationIDNull() {
                this[this.tablemapSolarSystems.constellationIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssolarSystemNameNull() {
                return this.IsNull(this.tablemapSolarSystems.solarSystemNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsolarSystemNameNull() {
                this[this.tablemapSolarSystems.solarSystemNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsxNull() {
                return this.IsNull(this.tablemapSolarSystems.xColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxNull() {
                this[this.tablemapSolarSystems.xColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyNull() {
                return this.IsNull(this.tablemapSolarSystems.yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tablemapSolarSystems.yColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszNull() {
                return this.IsNull(this.tablemapSolarSystems.zColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tablemapSolarSystems.zColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsxMinNull() {
                return this.IsNull(this.tablemapSolarSystems.xMinColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxMinNull() {
                this[this.tablemapSolarSystems.xMinColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsxMaxNull() {
                return this.IsNull(this.tablemapSolarSystems.xMaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxMaxNull() {
                this[this.tablemapSolarSystems.xMaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyMinNull() {
                return this.IsNull(this.tablemapSolarSystems.yMinColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyMinNull() {
                this[this.tablemapSolarSystems.yMinColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyMaxNull() {
                return this.IsNull(this.tablemapSolarSystems.yMaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyMaxNull() {
                this[this.tablemapSolarSystems.yMaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszMinNull() {
                return this.IsNull(this.tablemapSolarSystems.zMinColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzMinNull() {
                this[this.tablemapSolarSystems.zMinColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszMaxNull() {
                return this.IsNull(this.tablemapSolarSystems.zMaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzMaxNull() {
                this[this.tablemapSolarSystems.zMaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsluminosityNull() {
                return this.IsNull(this.tablemapSolarSystems.luminosityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetluminosityNull() {
                this[this.tablemapSolarSystems.luminosityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsborderNull() {
                return this.IsNull(this.tablemapSolarSystems.borderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetborderNull() {
                this[this.tablemapSolarSystems.borderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfringeNull() {
                return this.IsNull(this.tablemapSolarSystems.fringeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfringeNull() {
                this[this.tablemapSolarSystems.fringeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscorridorNull() {
                return this.IsNull(this.tablemapSolarSystems.corridorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcorridorNull() {
                this[this.tablemapSolarSystems.corridorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshubNull() {
                return this.IsNull(this.tablemapSolarSystems.hubColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethubNull() {
                this[this.tablemapSolarSystems.hubColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinternationalNull() {
                return this.IsNull(this.tablemapSolarSystems.internationalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinternationalNull() {
                this[this.tablemapSolarSystems.internationalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsregionalNull() {
                return this.IsNull(this.tablemapSolarSystems.regionalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetregionalNull() {
                this[this.tablemapSolarSystems.regionalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsconstellationNull() {
                return this.IsNull(this.tablemapSolarSystems.constellationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetconstellationNull() {
                this[this.tablemapSolarSystems.constellationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssecurityNull() {
                return this.IsNull(this.tablemapSolarSystems.securityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsecurityNull() {
                this[this.tablemapSolarSystems.securityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfactionIDNull() {
                return this.IsNull(this.tablemapSolarSystems.factionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfactionIDNull() {
                this[this.tablemapSolarSystems.factionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsradiusNull() {
                return this.IsNull(this.tablemapSolarSystems.radiusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetradiusNull() {
                this[this.tablemapSolarSystems.radiusColumn] = global::System.Convert.DBNull;
            }
        }
        
        public partial class mapRegionsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yMax {
                get {
                    try {
                        return ((double)(this[this.tablemapRegions.yMaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yMax\' in table \'mapRegions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapRegions.yMaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zMin {
                get {
                    try {
                        return ((double)(this[this.tablemapRegions.zMinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zMin\' in table \'mapRegions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapRegions.zMinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zMax {
                get {
                    try {
                        return ((double)(this[this.tablemapRegions.zMaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zMax\' in table \'mapRegions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapRegions.zMaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int factionID {
                get {
                    try {
                        return ((int)(this[this.tablemapRegions.factionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factionID\' in table \'mapRegions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapRegions.factionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double radius {
                get {
                    try {
                        return ((double)(this[this.tablemapRegions.radiusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'radius\' in table \'mapRegions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemapRegions.radiusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsregionNameNull() {
                return this.IsNull(this.tablemapRegions.regionNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetregionNameNull() {
                this[this.tablemapRegions.regionNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsxNull() {
                return this.IsNull(this.tablemapRegions.xColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxNull() {
                this[this.tablemapRegions.xColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyNull() {
                return this.IsNull(this.tablemapRegions.yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tablemapRegions.yColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszNull() {
                return this.IsNull(this.tablemapRegions.zColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tablemapRegions.zColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsxMinNull() {
                return this.IsNull(this.tablemapRegions.xMinColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxMinNull() {
                this[this.tablemapRegions.xMinColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsxMaxNull() {
                return this.IsNull(this.tablemapRegions.xMaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxMaxNull() {
                this[this.tablemapRegions.xMaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyMinNull() {
                return this.IsNull(this.tablemapRegions.yMinColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyMinNull() {
                this[this.tablemapRegions.yMinColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyMaxNull() {
                return this.IsNull(this.tablemapRegions.yMaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyMaxNull() {
                this[this.tablemapRegions.yMaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszMinNull() {
                return this.IsNull(this.tablemapRegions.zMinColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzMinNull() {
                this[this.tablemapRegions.zMinColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszMaxNull() {
                return this.IsNull(this.tablemapRegions.zMaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzMaxNull() {
                this[this.tablemapRegions.zMaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfactionIDNull() {
                return this.IsNull(this.tablemapRegions.factionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfactionIDNull() {
                this[this.tablemapRegions.factionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsradiusNull() {
                return this.IsNull(this.tablemapRegions.radiusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetradiusNull() {
                this[this.tablemapRegions.radiusColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
