using System;
using System.Collections.Generic;
using System.IO;
using EveAPI.API;

namespace EveAPI
{
    /// <summary>
    /// A character or corporation of a profile, with its API data and the folder its data is
    /// saved in.
    /// </summary>
    public abstract class BaseEntity
    {
        private readonly Dictionary<APITypes, DateTime> m_caches = new Dictionary<APITypes, DateTime>();

        protected BaseEntity()
        {
            API = new EntityDataset();
            // Every call starts out due; the keys never change afterwards, so updaters on other
            // threads only overwrite values.
            foreach (APITypes type in Enum.GetValues(typeof(APITypes)))
                m_caches[type] = DateTime.MinValue;
        }

        public int ID { get; internal set; }
        public string Name { get; internal set; }
        public EntityDataset API { get; private set; }
        public Profile Parent { get; internal set; }
        public string FolderPath { get; internal set; }

        public string ImagePath
        {
            get { return Path.Combine(FolderPath, ID + ".jpg"); }
        }

        /// <summary>
        /// UTC time until which each call's last reply stays valid.
        /// </summary>
        public Dictionary<APITypes, DateTime> Caches
        {
            get { return m_caches; }
        }

        /// <summary>
        /// The character whose key is sent for this entity's calls.
        /// </summary>
        internal abstract int KeyCharacterID { get; }

        /// <summary>
        /// The calls the profile keeps up to date for this entity.
        /// </summary>
        internal abstract APITypes[] Updates { get; }

        /// <summary>
        /// The character whose key serves this call, or 0 when the profile holds no such key.
        /// </summary>
        public int APICharID(APITypes type)
        {
            Character character = Parent == null ? null : Parent.GetEntity(KeyCharacterID) as Character;
            if (character == null || String.IsNullOrEmpty(character.ApiKey(APICalls.RequiresFullKey(type))))
                return 0;
            return character.ID;
        }
    }

    public class Character : BaseEntity
    {
        internal string UserID { get; set; }
        internal string LimitedKey { get; set; }
        internal string FullKey { get; set; }

        public CharacterSheet CharacterSheet { get; set; }

        /// <summary>
        /// A call that a limited key serves may use the full key too.
        /// </summary>
        internal string ApiKey(bool full)
        {
            return full || String.IsNullOrEmpty(LimitedKey) ? FullKey : LimitedKey;
        }

        internal override int KeyCharacterID
        {
            get { return ID; }
        }

        internal override APITypes[] Updates
        {
            get
            {
                return new[] { APITypes.CharacterSheet, APITypes.Standings, APITypes.Transactions, APITypes.AccountBalance,
                    APITypes.WalletJournal, APITypes.IndustryJobs, APITypes.MarketOrders, APITypes.AssetList };
            }
        }
    }

    public class Corporation : BaseEntity
    {
        internal int APICharacterID { get; set; }

        public CorporationSheet CorporationSheet { get; set; }

        internal override int KeyCharacterID
        {
            get { return APICharacterID; }
        }

        internal override APITypes[] Updates
        {
            get
            {
                return new[] { APITypes.CorporationSheet, APITypes.Standings, APITypes.Transactions, APITypes.AccountBalance,
                    APITypes.WalletJournal, APITypes.IndustryJobs, APITypes.MarketOrders, APITypes.AssetList,
                    APITypes.MemberTracking, APITypes.Starbases };
            }
        }
    }
}
