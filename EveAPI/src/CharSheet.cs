/*
 * Keeps a character's sheet. BeginUpdateCharacterSheet runs UpdateCharacterSheet on a worker
 * thread, which requests the call on the character's own key, deserializes the result node into
 * Character.CharacterSheet and writes the whole reply to CharacterSheet.xml. At start,
 * InitialSheetLoad reads such a file back. For a corporation it reads the file named after the
 * corporation into CorporationSheet instead. Both paths deserialize the //result node, so a saved
 * reply and a fresh one are read the same way.
 */
using System;
using System.IO;
using System.Xml;
using Core;

namespace EveAPI
{
    /// <summary>
    /// Fetches a character's sheet into Character.CharacterSheet and keeps the reply in the
    /// character's folder; at start it reads back the saved character and corporation sheets.
    /// </summary>
    public static class CharSheet
    {
        private static String m_uri = "CharacterSheet.xml.aspx";
        private static string m_fileName = "CharacterSheet.xml";

        /// <summary>
        /// CorpSheet saves a corporation's sheet under the corporation's name.
        /// </summary>
        public static void InitialSheetLoad(BaseEntity entity)
        {
            FileInfo file = new FileInfo(Path.Combine(entity.FolderPath, entity is Corporation ? entity.Name + ".xml" : m_fileName));
            // With no saved file the sheet stays null until the first successful update.
            if (!file.Exists) return;
            try
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(file.FullName);
                // //result finds the result element at any depth. If there is none, root is null,
                // and CorporationSheet.Deserialize then returns null.
                XmlNode root = xdoc.SelectSingleNode("//result");
                if (entity is Corporation) (entity as Corporation).CorporationSheet = CorporationSheet.Deserialize(root);
                else (entity as Character).CharacterSheet = CharacterSheet.Deserialize(root);
            }
            catch (Exception e)
            {
                // A broken file is reported instead of thrown, so the error does not reach the
                // caller.
                NotificationLog.RaiseNotifyEvent(entity, "InitialSheetLoad", NotificationLog.NotificationLevel.Error, e.Message + e.StackTrace);
            }
        }

        public static void BeginUpdateCharacterSheet(BaseEntity entity)
        {
            EntityUpdate.BeginUpdate(entity, UpdateCharacterSheet);
        }

        private static void UpdateCharacterSheet(BaseEntity entity)
        {
            Character character = entity as Character;
            // Only characters have this sheet, so for a corporation the update does nothing.
            if (character == null) return;
            APIResult result = EntityUpdate.Request(entity, APITypes.CharacterSheet, m_uri, "");
            // On failure Request has already logged the error and stored the retry time, and the
            // old sheet and file stay.
            if (!result) return;
            character.CharacterSheet = CharacterSheet.Deserialize(result.Xdoc.SelectSingleNode("//result"));
            // The whole reply is saved, not just the sheet, so InitialSheetLoad can find //result
            // in it. The write comes after the sheet is set, so if the write throws, the new sheet
            // stays in memory and EndUpdate logs the exception.
            result.Xdoc.Save(Path.Combine(entity.FolderPath, m_fileName));
            NotificationLog.RaiseNotifyEvent(result, "Update Character Sheet", NotificationLog.NotificationLevel.Information, String.Format("Character sheet Updated for {0}", entity.Name));
        }
    }
}
