using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using Core;
using Core.Database;
using EveAPI.API;

namespace EveMeep3.UserControls
{
    /// <summary>
    /// One timeline row holds all jobs installed at one location in one solar system, grouped by
    /// assembly line. The first job added fixes the location.
    /// </summary>
    public class TimelineRow
    {
        public Timeline Towner;

        int m_locationID = 0;
        int m_systemID = 0;
        int m_typeID = 0;

        //<assemblylineID, Assemblyline>
        private Dictionary<int, AssemblyLine> m_assemblyLines;
        /// <summary>
        /// Start time and duration per jobID. AddJob writes both, and RemoveJob removes both when a
        /// line gives up the job.
        /// </summary>
        private Dictionary<int, DateTime> m_startTimes;
        private Dictionary<int, TimeSpan> m_durations;

        private string m_name = string.Empty;

        #region accessors

        public int SolarSystemID
        {
            get { return m_systemID; }
            set { m_systemID = value; }
        }

        public int LocationID
        {
            get { return m_locationID; }
            set { m_locationID = value; }
        }

        public int TypeID
        {
            get { return m_typeID; }
            set { m_typeID = value; }
        }

        public int TotalAssemblyLineCount
        {
            get { return m_assemblyLines.Count; }
        }

        /// <summary>
        /// Get a count of the assembly lines that hold jobs marked to show
        /// </summary>
        /// <returns></returns>
        public int Count()
        {
            try
            {
                int result = 0;
                foreach (AssemblyLine l in m_assemblyLines.Values)
                {
                    foreach (int i in l.Jobs)
                    {
                        if (this.Towner.FilteredJobs.Contains(i))
                        {
                            result++;
                            // One shown job is enough, so a line is counted at most once.
                            break;
                        }
                    }
                }

                return result;
            }
            catch
            {
                // Any exception while checking the filter gives 0 instead of a partial count.
                return 0;
            }
        }

        /// <summary>
        /// Number of lines with no room for the window start to end. A line without jobs always has
        /// room, and errors give 0.
        /// </summary>
        public int Count(DateTime start, DateTime end)
        {
            try
            {
                int result = 0;
                foreach (AssemblyLine l in m_assemblyLines.Values)
                {
                    //if there's no space in this assemblyline:
                    if (!l.CheckTime(start, end)) result++;
                }

                return result;
            }
            catch
            {
                return 0;
            }
        }

        public Dictionary<int, AssemblyLine> AssemblyLines
        {
            get { return m_assemblyLines; }
        }

        /// <summary>
        /// Returns the line's own job list, not a copy, or null for an unknown assembly line ID.
        /// </summary>
        public List<int> this[int assemblylineID]
        {
            get 
            {
                if (m_assemblyLines.ContainsKey(assemblylineID))
                    return m_assemblyLines[assemblylineID].Jobs;
                else
                    return null;
            }
        }

        public string Name
        {
            get 
            {
                // The generated name, such as "system, station", is cached once built. An empty
                // result is not cached, so it is rebuilt on every read.
                if (m_name == string.Empty)
                {
                    StringBuilder builder = new StringBuilder();
                    if (SolarSystemID > 0)
                        builder.Append(Core.Helpers.GetLocationName(SolarSystemID));

                    if (LocationID > 0)
                    {
                        string location = Core.Helpers.GetLocationName(LocationID);
                        if (!string.IsNullOrEmpty(location))
                            builder.Append(", " + Core.Helpers.GetLocationName(LocationID));
                        else
                        {
                            // When the location has no name, the container type name is used
                            // instead, and failing that the raw location ID.
                            EveDatabaseDataSet.invTypesRow row = Core.CoreClass.EveDataset.invTypes.FindBytypeID((short)m_typeID);
                            if (row != null)
                                builder.Append(", " + row.typeName);
                            else
                                builder.Append(", " + LocationID.ToString());
                        }
                    }

                    if (builder.Length > 0)
                        m_name = builder.ToString();
                    else
                        return LocationID.ToString();
                }
                return m_name;
            }
            // Only rows with no location and no system take a set name. Other rows always use the
            // generated one.
            set
            {
                if (LocationID <= 0 && SolarSystemID <= 0)
                    m_name = value;
            }
        }


        #endregion accessors

        #region constructor

        public TimelineRow(Timeline Owner)
        {   
            Towner = Owner;
            m_assemblyLines = new Dictionary<int, AssemblyLine>();
            m_startTimes = new Dictionary<int, DateTime>();
            m_durations = new Dictionary<int, TimeSpan>();
        }

        private void SetInitialData(EntityDataset.IndustryRow job)
        {
            this.SolarSystemID = job.installedInSolarSystemID;
            this.LocationID = job.installedItemLocationID;
            this.TypeID = job.containerTypeID;
        }

        /// <summary>
        /// Check if a given job is in this location
        /// </summary>
        /// <param name="job"></param>
        /// <returns></returns>
        private bool VerifyJob(EntityDataset.IndustryRow job)
        {
            // A row whose first job left location or system at 0 rejects every later job.
            if (this.LocationID == 0 || this.SolarSystemID == 0)
                return false;//Something is strange
            else if (job.installedItemLocationID != this.LocationID || job.installedInSolarSystemID != this.SolarSystemID)
                return false;
            else
                return true;
        }


        #endregion

        public bool GetJobTimes(int jobID, out DateTime startTime, out TimeSpan duration)
        {
            if (m_startTimes.ContainsKey(jobID) && m_durations.ContainsKey(jobID))
            {
                startTime = m_startTimes[jobID];
                duration = m_durations[jobID];
                return true;
            }
            else
            {
                startTime = new DateTime();
                duration = new TimeSpan();
                return false;
            }
        }

        public bool AddJob(EntityDataset.IndustryRow job)
        {
            //verify:
            if (m_assemblyLines.Count == 0)
            {
                SetInitialData(job);
            }
            else if(!VerifyJob(job))
            {
                return false;//This location is already logging stuff at different locations
            }


            //If this job is in an assemblyline that exists already
            if (m_assemblyLines.ContainsKey(job.assemblyLineID))
            {
                // An existing line rejects the job if the activity differs, the job is already
                // there, or its time overlaps a shown job.
                if(!this.m_assemblyLines[job.assemblyLineID].AddJob(job))
                    return false;
            }
            else
            {
                // A new line takes its activity from this job.
                this.m_assemblyLines[job.assemblyLineID] = new AssemblyLine(job.assemblyLineID, job.activityID, this);

                m_assemblyLines[job.assemblyLineID].AddJob(job);
            }
            
            m_startTimes[job.jobID] = job.beginProductionTime;
            // Example: begin 10:00 and end 14:30 give a duration of 4:30.
            m_durations[job.jobID] = job.endProductionTime - job.beginProductionTime;

            // Every successful add redraws the owner and raises its row-changed event.
            Towner.Refresh();
            Towner.RaiseOnRowChanged(null, new EventArgs());
            return true;
        }

        public bool RemoveJob(EntityDataset.IndustryRow job)
        {
            return RemoveJob(job.jobID);
        }

        public bool RemoveJob(int jobID)
        {
            int assemblyLineID = 0;


            bool result = false;

            // A job sits in at most one line, so the search stops at the first line that removes
            // it.
            foreach (KeyValuePair<int, AssemblyLine> kvp in this.m_assemblyLines)
            {
                if (kvp.Value.RemoveJob(jobID))
                {
                    assemblyLineID = kvp.Key;
                    m_startTimes.Remove(jobID);
                    m_durations.Remove(jobID);
                    result = true;
                    break;
                }
            }

            // A line whose ID is 0 is kept even when it becomes empty.
            if (result && assemblyLineID != 0)
            {
                if (m_assemblyLines[assemblyLineID].Count == 0)
                    RemoveLine(assemblyLineID);
            }
            // The event fires even when no line held the job.
            Towner.RaiseOnRowChanged(null, new EventArgs());
            return result;
        }

        public void RemoveLine(int assemblyLineID)
        {
            if (this.m_assemblyLines.ContainsKey(assemblyLineID))
            {
                this.m_assemblyLines.Remove(assemblyLineID);
                Towner.RaiseOnRowChanged(null, new EventArgs());
            }
        }

        public void Clean()
        {
            // Lines are copied first because RemoveLine changes the dictionary, which can't be
            // changed while it is being enumerated.
            AssemblyLine[] lines = new AssemblyLine[m_assemblyLines.Count];
            this.m_assemblyLines.Values.CopyTo(lines, 0);

            List<int> lstToRemove = new List<int>();

            for (int a = 0; a < lines.Length; a++)
            {
                lines[a].Clean();
                if (lines[a].Count == 0)
                    lstToRemove.Add(lines[a].AssemblyID);
            }

            foreach (int assemblyID in lstToRemove)
            {
                RemoveLine(assemblyID);
            }
        }
    }

    /// <summary>
    /// Jobs of one activity on one assembly line, which must not overlap in time. Time and material
    /// modifiers come from the first job added.
    /// </summary>
    public class AssemblyLine
    {

        private int m_assemblyID;
        private TimelineRow m_owner;        
        private List<int> m_jobs;
        
        private double m_timemod = 1.0;
        private double m_matmod = 1.0;
        private int m_activityID = 0;
        private Dictionary<int, DateTime> m_startTimes;
        private Dictionary<int, TimeSpan> m_durations;

        #region accessors

        public int AssemblyID
        {
            get { return m_assemblyID; }
            set { m_assemblyID = value; }
        }

        public int ActivityID
        {
            get { return m_activityID; }
            set { m_activityID = value; }
        }

        public double TimeMod
        {
            get { return m_timemod; }
            set { m_timemod = value; }
        }

        public double MatMod
        {
            get { return m_matmod; }
            set { m_matmod = value; }
        }

        //Get list of jobs
        public List<int> Jobs
        {
            get { return m_jobs; }
        }

        /// <summary>
        /// Count all the jobs in this line
        /// </summary>
        /// <returns>Count</returns>
        public int Count
        {
            get { return m_jobs.Count; }
        }


        #endregion accessors
               
        #region constructor

        public AssemblyLine(int assemblyID, int activityID, TimelineRow Owner)
        {   
            m_assemblyID = assemblyID;
            m_owner = Owner;
            ActivityID = activityID;
            m_jobs = new List<int>();
            m_startTimes = new Dictionary<int, DateTime>();
            m_durations = new Dictionary<int, TimeSpan>();
        }

        /// <summary>
        /// A job must share an activity type (refining, manufacturing, etc)
        /// </summary>
        /// <param name="job"></param>
        /// <returns></returns>
        private bool VerifyJob(EntityDataset.IndustryRow job)
        {
            if (job.activityID != this.ActivityID)
                return false;
            else if(m_jobs.Contains (job.jobID))
                return false;
            else
                return true;
        }

        private void SetInitialData(EntityDataset.IndustryRow job)
        {
            this.TimeMod = job.timeMultiplier;
            this.MatMod = job.materialMultiplier;
        }


        #endregion constructor

        #region Job Management

        /// <summary>
        /// Check if a job can happen during the time window in this line
        /// </summary>
        /// <param name="job"></param>
        /// <returns></returns>
        public bool CheckTime(EntityDataset.IndustryRow job)
        {
            // A job already in this line always passes, so checking it again never clashes with
            // itself.
            if (Jobs.Contains(job.jobID))
                return true;//go for it

            return CheckTime(job.beginProductionTime, job.endProductionTime);
        }

        public bool CheckTime(DateTime beginProductionTime, DateTime endProductionTime)
        {
            if (this.m_jobs.Count == 0)
                return true;//go for it

            foreach (int jobID in this.Jobs)
            {
                // Only jobs in the owner's FilteredJobs are compared, so hidden jobs never block a
                // window.
                if (!this.m_owner.Towner.FilteredJobs.Contains(jobID))
                    continue;//skip this job
                //compare start times
                DateTime jobStart = this.m_startTimes[jobID];
                TimeSpan duration = this.m_durations[jobID];

                //if this starts first
                if (jobStart < beginProductionTime)
                {
                    //and this does not run over
                    if (jobStart + duration < beginProductionTime)
                        continue;
                    //this runs over the start of the time window
                    if (jobStart + duration > beginProductionTime)
                        return false;
                }
                //else the window starts first, or both start together
                else
                {
                    //this job starts inside the window
                    if (jobStart < endProductionTime)
                        return false;

                    //this job doesn't overlap the window
                    if (jobStart > endProductionTime)
                        continue;
                }
            }
            //if we got here, the time is clear
            return true;
        }

        /// <summary>
        /// Get the earliest time (after now) that a job of given length can fit in this line to finish a job
        /// </summary>
        /// <param name="jobLength"></param>
        /// <returns></returns>
        public DateTime GetEarliestTime(TimeSpan jobLength)
        {
            // Starts from the current UTC time, and stored start times are compared with it as
            // they are.
            DateTime earliestTime = DateTime.Now.ToUniversalTime();

            // Walks jobs in start-time order over every job, filtered or not, and stops at the
            // first gap that is long enough. Example: at 10:00 with a job at 11:00 for 2h, a 30
            // min job returns 10:00 and a 90 min job returns 13:00.
            foreach (int jobID in Jobs.OrderBy(id => this.m_startTimes[id]))
            {
                //compare start times
                DateTime jobStart = this.m_startTimes[jobID];
                TimeSpan duration = this.m_durations[jobID];

                if (jobStart <= earliestTime)
                {
                    if (jobStart + duration < earliestTime)
                        continue;

                    earliestTime = jobStart + duration;
                }
                else//gap between jobs
                {
                    if (earliestTime + jobLength < jobStart)
                        break;
                    
                    //slot doesn't fit between these 2 jobs, try after this
                    earliestTime = jobStart + duration;
                }
            }

            return earliestTime;

        }

        /// <summary>
        /// Add an industry job to this line
        /// </summary>
        /// <param name="job"></param>
        public bool AddJob(EntityDataset.IndustryRow job)
        {
            //Set initial properties if it's empty
            if (this.Count == 0)
                this.SetInitialData(job);

            //verify that this job can go in this assembly line
            if(!this.VerifyJob (job))
                return false; //Not supposed to go here, hey

            //verify that this job doesn't overlap another one in this assembly line
            if(!this.CheckTime(job))
                return false; //job doesn't fit in this line

            m_jobs.Add(job.jobID);
            m_startTimes[job.jobID] = job.beginProductionTime;
            m_durations[job.jobID] = job.endProductionTime - job.beginProductionTime;
            m_owner.Towner.RaiseOnRowChanged(null, new EventArgs());
            return true;
        }



        public bool RemoveJob(EntityDataset.IndustryRow job)
        {
            return RemoveJob(job.jobID);
        }

        public bool RemoveJob(int jobID)
        {

            // Only Jobs is changed here, and the event fires whether or not the ID was present.
            bool result = false;
            if (Jobs.Contains(jobID))
                result = Jobs.Remove(jobID);

            m_owner.Towner.RaiseOnRowChanged(null, new EventArgs());
            return result;
        }

        public void Clean()
        {
            // Works on a copy because RemoveJob changes m_jobs.
            int[] jobIDs = new int[m_jobs.Count]; 
            m_jobs.CopyTo (jobIDs);

            List<int> lstRemove = new List<int>();

            for (int a = 0; a < jobIDs.Length; a++)
            {
                bool found = false;
                // A job is kept while any entity in the profile still lists its jobID in its
                // industry data. Otherwise it is removed.
                foreach (EveAPI.BaseEntity entity in Common.Profile.EntityList)
                {
                    if (entity.API.Industry.Select("jobID = " + jobIDs[a].ToString()).Length > 0)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                    lstRemove.Add(jobIDs[a]);
            }

            foreach (int r in lstRemove)
            {
                // Through the row, so its start times and durations drop the job too.
                m_owner.RemoveJob(r);
            }
        }
        #endregion job management
    }
}
