/*
 * Keeps each entity's blueprint table in step with its Blueprints.xml file and resolves blueprint
 * rows, owners and installers across all entities of a profile. Loading reads the file into
 * entity.API.Blueprints. If reading throws, rows that share an itemID with a row reported in error
 * are cut down to one. Saving first drops rows whose valid flag is false when no entity's industry
 * or asset table still names their itemID, then fills in missing locations and owner names, then
 * writes the table with its schema back to the same file. The lookup helpers walk
 * profile.EntityList in order and stop at the first match, so when several entities hold the same
 * item or character the earliest one wins.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data;
using Core;
using EveAPI.API;
using static EveAPI.API.EntityDataset;

namespace EveAPI
{
	public static class Blueprints
	{
        #region Blueprint Handling
        public static void InitialBlueprintsLoad( BaseEntity entity )
		{
			// Does nothing when the file is absent, leaving the table as it is. The read and
			// AcceptChanges run under a lock on the table, the same object SaveBlueprints locks
			// while writing.
			FileInfo file = new FileInfo( Path.Combine( entity.FolderPath, "Blueprints.xml" ) );
			if (!file.Exists ) return;
			try {
                lock( entity.API.Blueprints ) {
					entity.API.Blueprints.ReadXml( file.FullName );
                    // AcceptChanges marks the loaded rows Unchanged, so they are not treated as
                    // pending additions.
                    entity.API.Blueprints.AcceptChanges();
                }
			} catch( Exception e) {
				NotificationLog.RaiseNotifyEvent( entity.API.Blueprints, "InitialBlueprintsLoad", NotificationLog.NotificationLevel.Error, e.Message + e.StackTrace );
                List<BlueprintsRow> delrows = new List<BlueprintsRow>();
                // Recovery starts from the rows GetErrors reports; for each of them, every row
                // with the same itemID is gathered from the whole table, error or not.
                DataRow[] errRows = entity.API.Blueprints.GetErrors();
				for ( int i = 0; i < errRows.Length; i++ ) {
					List<BlueprintsRow> ebps = new List<BlueprintsRow>();
					foreach ( BlueprintsRow row in entity.API.Blueprints )
                    {
                        if (row.itemID == ((BlueprintsRow) errRows[i]).itemID) 
                            ebps.Add(row);
                    }
					// DateTime.FromBinary(0) is the tick-zero date and acts as the floor here and
					// in the test below, where a null install time counts as this value. Example:
					// a group with times null, 10:00 and 12:00 gives srdate 12:00.
					DateTime srdate = DateTime.FromBinary( 0 );
					foreach ( BlueprintsRow row in ebps ) {
                        if (!row.IsinstallTimeNull() && row.installTime > srdate) 
                            srdate = row.installTime;
                    }
					BlueprintsRow srrow = null;
					// Keeps exactly one row per itemID: the first one with the latest install
					// time, a null one counting as the smallest. All others, including later ties,
					// are queued for deletion.
					foreach ( BlueprintsRow row in ebps ) {
                        if ( ( row.IsinstallTimeNull() ? DateTime.FromBinary( 0 ) : row.installTime ) != srdate ) 
                            delrows.Add ( row );
                        else {
                            if ( srrow == null )
                                srrow = row;
                            else
                                delrows.Add ( row );
                        }
                    }//of each in error rows
                }//of each dataset error we have
				// Deletion waits until all groups are scanned; deleting rows inside the foreach
				// loops above would change the row collection while it is being enumerated.
				foreach( BlueprintsRow row in delrows ) {
				    row.Delete();
                }
                // Commits the deletions, so the removed rows leave the table.
                entity.API.Blueprints.AcceptChanges();
			}//of try
		}

		/// <summary>
		/// Updates the character blueprints in memeory.
		/// </summary>
		public static void UpdateBlueprintsLocations( BaseEntity entity )
		{
            if (entity == null) return;
			foreach( BlueprintsRow row in entity.API.Blueprints ) {
				// Only rows with a nonzero locationID and an empty location text are looked up, so
				// locations that are already filled are not worked out again on each save.
				if ( row.locationID != 0 && row.location == "" )
					row.location = Assets.FindItemLocation( entity, row.locationID );
                // An owner text equal to the ownerID written as digits marks a name that is not
                // yet resolved. FindNameOfInstaller returns those same digits when nothing
                // matches, so such a row is tried again on the next call.
                if (row.ownerID.ToString().Equals(row.owner) )
                {
                    row.owner = FindNameOfInstaller(entity.Parent, row.ownerID);
                }
			}
            entity.API.Blueprints.AcceptChanges();
		}

		/// <summary>
		/// Adds the given blueprintclass to the given datatable.
		/// </summary>
        ///<remarks>NOTE: no method of manipulating the blueprintsrow</remarks>
		public static void AddBlueprint( BlueprintsDataTable dtable, BlueprintClass aclass )
		{
			// SetBlueprintRow fills the detached row before it joins the table. Because it takes
			// the row by ref, whatever row the variable holds afterwards is the one that gets
			// added.
			BlueprintsRow row = dtable.NewBlueprintsRow();
			BlueprintClass.SetBlueprintRow( aclass, ref row );
			dtable.AddBlueprintsRow( row );
		}

		/// <summary>
		/// A row marked invalid is kept only while some entity of the same profile still refers to
		/// its itemID: first as installedItemID in its Industry table, then as itemID in its Assets
		/// table. The asset scan runs only when no industry row matched.
		/// </summary>
		public static void SaveBlueprints( BaseEntity entity )
		{
            if (entity == null) return;
			BlueprintsDataTable dtable = entity.API.Blueprints;
			List<BlueprintsRow> list = new List<BlueprintsRow>();
			foreach ( BlueprintsRow row in entity.API.Blueprints ) {
				if ( !row.valid ) {
					bool bfound = false;
					foreach ( BaseEntity owner in (entity.Parent.EntityList) ) {
						DataRow[] rows = owner.API.Industry.Select( "installedItemID=" + row.itemID.ToString() );
						if ( rows.Length > 0 ) {
							bfound = true;
							break;
						}
					}
					if ( !bfound ) {
						foreach ( BaseEntity owner in (entity.Parent.EntityList) ) {
							DataRow[] rows = owner.API.Assets.Select( "itemID=" + row.itemID.ToString() );
							if ( rows.Length > 0 ) {
								bfound = true;
								break;
							}
						}
						if ( !bfound ) {
							list.Add( row );
						}
					}
				}
			}
			foreach ( BlueprintsRow row in list ) {
				row.Delete();
			}
            entity.API.Blueprints.AcceptChanges();
			// Locations and owners are resolved after pruning, so no lookups are spent on deleted
			// rows and the file written below holds the resolved names.
			UpdateBlueprintsLocations (  entity );
			lock ( dtable ) {
				// WriteSchema stores the table schema with the data, so ReadXml in
				// InitialBlueprintsLoad can rebuild the columns. The final true also writes the
				// table's child tables.
				dtable.WriteXml( System.IO.Path.Combine( entity.FolderPath, "Blueprints.xml"), XmlWriteMode.WriteSchema, true);
			}
			
		}
        #endregion
        /// <summary>
        /// Turns a character or entity ID into a display name. It falls back to the ID as a decimal
        /// string when the profile is null, nothing matches, or a lookup throws. For each entity it
        /// checks the entity's own ID first, then the first MemberTracking row with that
        /// characterID, and it skips entities without tracking data. Because both checks run entity
        /// by entity, a tracking match in an earlier entity beats a direct ID match in a later one.
        /// </summary>
        public static string FindNameOfInstaller(Profile profile, int installerID)
        {
            if (profile == null)
            {
                NotificationLog.RaiseNotifyEvent(null, "FindNameOfInstaller", NotificationLog.NotificationLevel.Error, "No profile -> contact author");
                return installerID.ToString();
            }
            try
            {
                foreach (BaseEntity entity in profile.EntityList)
                {
                    if (entity.ID == installerID)
                        return (entity.Name);
                    else if (entity.API.MemberTracking == null || entity.API.MemberTracking.Count == 0)
                        continue;
                    DataRow[] rows = entity.API.MemberTracking.Select("characterID = " + installerID.ToString());
                    if (rows.Length > 0)
                    {
                        MemberTrackingRow MTrow = (MemberTrackingRow)rows[0];
                        return (MTrow.name); 
                    }
                }
                return installerID.ToString();
            }
            catch
            {
                return installerID.ToString();
            }
        }

        /// <summary>
        /// Unlike FindNameOfInstaller, this makes two passes: every entity's own ID is checked
        /// before any MemberTracking table is queried, so a direct match always wins. It returns
        /// null when the profile is null, nothing matches, or a query throws.
        /// </summary>
        public static BaseEntity GetInstallerEntity(Profile profile, int installerID)
        {
            if (profile == null) return null;
            try
            {
                foreach (BaseEntity entity in profile.EntityList)
                {
                    if (entity.ID == installerID)
                        return (entity);
                }
                foreach (BaseEntity entity in profile.EntityList)
                {
                    DataRow[] rows = entity.API.MemberTracking.Select("characterID = " + installerID.ToString());
                    if (rows.Length > 0)
                        return (entity);
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

    	/// <summary>
    	/// Returns the row with the given itemID from the first entity in EntityList that has one.
    	/// A null profile or any exception ends up in the empty catch and yields null.
    	/// </summary>
    	public static BlueprintsRow FindBP( Profile profile, Int32 itemID )
		{
            BlueprintsRow BProw = null;
			try {
				foreach( BaseEntity entity in profile.EntityList ) {
					BProw = entity.API.Blueprints.FindByitemID( itemID );
					if ( BProw != null ) {
						return BProw;
					}
				}
			} catch {
			}
			return null;
		}
        /// <summary>
        /// Matches by old_row.itemID, so the row removed is the first entity's row with that key,
        /// which need not be old_row itself. Only that one entity's table is changed and committed,
        /// and exceptions are ignored.
        /// </summary>
        public static void RemoveBPRow(Profile profile, BlueprintsRow old_row)
        {
            if (profile == null) return;
            BlueprintsRow BProw = null;
            try
            {
                foreach (BaseEntity entity in profile.EntityList)
                {
                    BProw = entity.API.Blueprints.FindByitemID(old_row.itemID);
                    if (BProw != null)
                    {
                        entity.API.Blueprints.RemoveBlueprintsRow(BProw);
                        entity.API.Blueprints.AcceptChanges();
                        return;
                    }
                }
            }
            catch { }
        }
    }
}
