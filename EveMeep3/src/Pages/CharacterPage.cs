using EveAPI;

namespace EveMeep3.Pages
{
    /// <summary>
    /// A character: its character sheet.
    /// </summary>
    public class CharacterPage : EntityPage
    {
        public CharacterPage(Character character) : base(character)
        {
            CharacterSheet sheet = character.CharacterSheet;
            // Until the sheet is fetched, the page shows only this placeholder.
            if (sheet == null)
            {
                AddField("Character sheet", "not loaded yet");
                return;
            }
            AddField("Race", sheet.Race);
            AddField("Bloodline", sheet.BloodLine);
            AddField("Gender", sheet.Gender);
            AddField("Corporation", sheet.CorpName);
            // The N0 format adds thousands separators, e.g. 1234567 shows as "1,234,567" under
            // en-US.
            AddField("Clone", sheet.CloneName + " (" + sheet.CloneSkillpoints.ToString("N0") + " SP)");
            AddField("Balance", sheet.Balance.ToString("N2"));
            // Attributes and skills can each be missing independently, and each is then left out.
            if (sheet.Attrs != null)
            {
                AddField("Intelligence", sheet.Attrs.Intelligence);
                AddField("Memory", sheet.Attrs.Memory);
                AddField("Perception", sheet.Attrs.Perception);
                AddField("Charisma", sheet.Attrs.Charisma);
                AddField("Willpower", sheet.Attrs.Willpower);
            }
            if (sheet.Skills != null)
                foreach (CharacterSheet.Skill skill in sheet.Skills)
                {
                    // Skill names come from the global skills table; an unknown ID shows its
                    // number.
                    var row = Profile.GlobalAPI.Skills.FindBytypeID(skill.TypeID);
                    AddField(row != null ? row.typeName : skill.TypeID.ToString(),
                        "Level " + skill.Level + " (" + skill.Skillpoints.ToString("N0") + " SP)");
                }
        }
    }
}
