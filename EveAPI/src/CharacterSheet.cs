/*
 * Maps a character sheet XML result onto a serializable object and answers skill, certificate and
 * role queries against it. Deserialize first lets XmlSerializer fill the plain elements from the
 * given node. It then reads the skills, certificates and corporationRoles rowsets by hand, one row
 * element at a time, because they are found by their name attribute and the Skills and
 * Certificates array mappings cannot do that. Corporation roles are not kept as objects: each
 * role's ID is ORed into the Roles bitmask, which HasRole then tests. The lookups scan the lists
 * one entry at a time and report a missing entry as null, level 0 or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace EveAPI
{
    /// <summary>
    /// XmlSerializer accepts only a root element named result here; any other root makes the
    /// serializer throw, which Deserialize turns into a null return.
    /// </summary>
    [Serializable()]
    [XmlRoot(ElementName="result",DataType="CharSheet")]
    public class CharacterSheet
    {
        #region MEMBERS

        private int m_charID;
        private string m_charName;
        private string m_race;
        private string m_bloodline;
        private string m_gender;
        private string m_corpName;
        private int m_corpID;
        private string m_cloneName;
        private int m_cloneSkillPts;
        private decimal m_balance;
        /// <summary>
        /// Has no initializer, so Attrs stays null when the attributes element is absent. By
        /// contrast, m_attrEnhancers always starts with five zero-valued enhancers.
        /// </summary>
        private Attributes m_attrs;
        private AttributeEnhancers m_attrEnhancers = new AttributeEnhancers();
        /// <summary>
        /// Starts empty rather than null, so Deserialize can append rowset entries straight away.
        /// </summary>
        private List<Skill> m_skills = new List<Skill>();
        private List<Certificate> m_certificate = new List<Certificate>();
        /// <summary>
        /// Bitmask of corporation roles. At 0, HasRole is false for every ID until Deserialize ORs
        /// in the role IDs.
        /// </summary>
        private Int64 m_roles = 0;

        #endregion

        #region PROPERTIES

        /// <summary>
        /// The DataType values fix the XML schema type of each element; text that does not parse as
        /// that type makes the whole deserialization fail.
        /// </summary>
        [XmlElement(ElementName = "characterID", DataType = "int")]
        public int CharacterID
        {
            get { return m_charID; }
            set { this.m_charID = value; }
        }

        [XmlElement(ElementName = "name", DataType = "string")]
        public string CharacterName
        {
            get { return m_charName; }
            set { m_charName = value; }
        }

        [XmlElement(ElementName = "race", DataType = "string")]
        public string Race
        {
            get { return m_race; }
            set { m_race = value; }
        }

        [XmlElement(ElementName = "bloodLine", DataType = "string")]
        public string BloodLine
        {
            get { return m_bloodline; }
            set { m_bloodline = value; }
        }

        [XmlElement(ElementName = "gender", DataType = "string")]
        public string Gender
        {
            get { return m_gender; }
            set { m_gender = value; }
        }

        [XmlElement(ElementName = "corporationID", DataType = "int")]
        public int CorpID
        {
            get { return m_corpID; }
            set { m_corpID = value; }
        }

        [XmlElement(ElementName = "corporationName", DataType = "string")]
        public string CorpName
        {
            get { return m_corpName; }
            set { m_corpName = value; }
        }

        [XmlElement(ElementName = "cloneName", DataType = "string")]
        public string CloneName
        {
            get { return m_cloneName; }
            set { m_cloneName = value; }
        }

        [XmlElement(ElementName = "cloneSkillPoints", DataType = "int")]
        public int CloneSkillpoints
        {
            get { return m_cloneSkillPts; }
            set { m_cloneSkillPts = value; }
        }

        /// <summary>
        /// Held as decimal, so the fractional part of the balance is kept exactly, unlike a double.
        /// </summary>
        [XmlElement(ElementName = "balance", DataType = "decimal")]
        public decimal Balance
        {
            get { return m_balance; }
            set { m_balance = value; }
        }

        [XmlElement(ElementName="attributes",Type=typeof(Attributes))]
        public Attributes Attrs
        {
            get { return m_attrs; }
            set { m_attrs = value; }
        }

        [XmlElement(ElementName = "attributeEnhancers", Type = typeof(AttributeEnhancers))]
        public AttributeEnhancers AttrEnhancers
        {
            get { return m_attrEnhancers; }
            set { m_attrEnhancers = value; }
        }

        /// <summary>
        /// This mapping reads only an element literally named Skills. Deserialize later adds the
        /// skills rowset to the same list, so entries from both sources end up together.
        /// </summary>
        [XmlArray(ElementName = "Skills")]
        [XmlArrayItem(Type=typeof(Skill),ElementName="Skill")]
        public List<Skill> Skills
        {
            get { return m_skills; }
            set { m_skills = value; }
        }

        [XmlArray(ElementName = "Certificates")]
        [XmlArrayItem(Type = typeof(Certificate), ElementName = "Certificate")]
        public List<Certificate> Certificates
        {
            get { return m_certificate; }
            set { m_certificate = value; }
        }

        /// <summary>
        /// Stored as one Roles element holding the combined mask, not as a list of Role rows.
        /// </summary>
        [XmlElement("Roles")]
        public Int64 Roles
        {
            get { return m_roles; }
            set { m_roles = value; }
        }

        #endregion


        #region XMLCLASSES
        /// <summary>
        /// Holds the five base attribute values; any element missing from the XML leaves its value
        /// at 0.
        /// </summary>
        [Serializable()]
        [XmlRoot(ElementName="attributes",DataType="Attributes")]
        public class Attributes
        {
            private int m_int;
            private int m_mem;
            private int m_chari;
            private int m_per;
            private int m_will;

            [XmlElement(ElementName = "intelligence", DataType = "int")]
            public int Intelligence
            {
                get { return m_int; }
                set { m_int = value; }
            }

            [XmlElement(ElementName = "memory", DataType = "int")]
            public int Memory
            {
                get { return m_mem; }
                set { m_mem = value; }
            }

            [XmlElement(ElementName = "perception", DataType = "int")]
            public int Perception
            {
                get { return m_per; }
                set { m_per = value; }
            }

            [XmlElement(ElementName = "charisma", DataType = "int")]
            public int Charisma
            {
                get { return m_chari; }
                set { m_chari = value; }
            }

            [XmlElement(ElementName = "willpower", DataType = "int")]
            public int Willpower
            {
                get { return m_will; }
                set { m_will = value; }
            }
        }

        /// <summary>
        /// Each of the five bonuses is created up front, so a sheet without a given bonus element
        /// still exposes an Enhancer with value 0 and an empty name instead of null.
        /// </summary>
        [Serializable()]
        [XmlRoot(ElementName = "attributeEnhancers", DataType = "AttributeEnhancers")]
        public class AttributeEnhancers
        {
            private Enhancer m_memory = new Enhancer();
            private Enhancer m_perception = new Enhancer();
            private Enhancer m_willpower = new Enhancer();
            private Enhancer m_intelligence = new Enhancer();
            private Enhancer m_charisma = new Enhancer();

            [XmlElementAttribute(ElementName = "memoryBonus", Type = typeof(Enhancer))]
            public Enhancer Memory
            {
                get { return m_memory; }
                set { m_memory = value; }
            }

            [XmlElementAttribute(ElementName = "perceptionBonus", Type = typeof(Enhancer))]
            public Enhancer Perception
            {
                get { return m_perception; }
                set { m_perception = value; }
            }

            [XmlElementAttribute(ElementName = "willpowerBonus", Type = typeof(Enhancer))]
            public Enhancer Willpower
            {
                get { return m_willpower; }
                set { m_willpower = value; }
            }

            [XmlElementAttribute(ElementName = "intelligenceBonus", Type = typeof(Enhancer))]
            public Enhancer Intelligence
            {
                get { return m_intelligence; }
                set { m_intelligence = value; }
            }

            [XmlElementAttribute(ElementName = "charismaBonus", Type = typeof(Enhancer))]
            public Enhancer Charisma
            {
                get { return m_charisma; }
                set { m_charisma = value; }
            }

            /// <summary>
            /// Pairs an augmentator value with its name; these default to 0 and an empty string
            /// when their elements are absent.
            /// </summary>
            [Serializable()]
            [XmlRoot(ElementName = "enhancer", DataType = "Enhancer")]
            public class Enhancer
            {
                private int m_val = 0;
                private string m_name = "";

                [XmlElement(ElementName = "augmentatorValue", DataType = "int")]
                public int AugmentatorValue
                {
                    get { return m_val; }
                    set { m_val = value; }
                }

                [XmlElement(ElementName = "augmentatorName", DataType = "string")]
                public string AugmentatorName
                {
                    get { return m_name; }
                    set { m_name = value; }
                }
            }
        }

        /// <summary>
        /// The root name row lets a Skill serializer read each row child of the skills rowset
        /// directly. typeID, skillpoints and level come from XML attributes, not child elements.
        /// </summary>
        [Serializable()]
        [XmlRoot(ElementName="row",DataType="Skill")]
        public class Skill
        {
            private int m_typeID;
            private int m_skillpoints;
            private int m_level;

            [XmlAttribute(AttributeName = "typeID", DataType = "int")]
            public int TypeID
            {
                get { return m_typeID; }
                set { m_typeID = value; }
            }


            [XmlAttribute(AttributeName = "skillpoints", DataType = "int")]
            public int Skillpoints
            {
                get { return m_skillpoints; }
                set { m_skillpoints = value; }
            }

            [XmlAttribute(AttributeName = "level", DataType = "int")]
            public int Level
            {
                get { return m_level; }
                set { m_level = value; }
            }
        }

        /// <summary>
        /// Read the same way as Skill: one row element per certificate, with the ID taken from its
        /// attribute.
        /// </summary>
        [Serializable()]
        [XmlRoot(ElementName="row", DataType="Certificate")]
        public class Certificate
        {
            private int m_certificateID;

            [XmlAttribute(AttributeName = "certificateID", DataType = "int")]
            public int CertificateID
            {
                get { return m_certificateID; }
                set { m_certificateID = value; }
            }
        }

        /// <summary>
        /// Used only while Deserialize runs. roleID is folded into Roles, and roleName is read but
        /// not kept; the DataType long matches the Int64 mask.
        /// </summary>
        [Serializable()]
        [XmlRoot(ElementName="row",DataType="Role")]
        public class Role
        {
            private Int64 m_roleID;
            private string m_roleName;

            [XmlAttribute(AttributeName = "roleID", DataType = "long")]
            public Int64 RoleID
            {
                get { return m_roleID; }
                set { m_roleID = value; }
            }

            [XmlAttribute(AttributeName = "roleName", DataType = "string")]
            public string RoleName
            {
                get { return m_roleName; }
                set { m_roleName = value; }
            }
        }
        #endregion

        public Skill GetSkill( int skillid )
        {
	        // List.Find returns the first Skill with that typeID, or null when the character lacks
	        // the skill, so callers must check the result.
	        return Skills.Find(
		        delegate( Skill w ) 
		        { 
			        return w.TypeID == skillid; 
		        } 
	        );
        }

        public bool HasCertificate( int certID )
        {
	        // An empty certificate list gives false.
	        return Certificates.Any(
		        delegate( Certificate w ) 
		        { 
			        return w.CertificateID == certID; 
		        } 
		    );
        }

        public int GetSkillValue( int skillid )
        {
	        Skill skill = Skills.Find(
		        delegate( Skill w ) 
		        { 
			        return w.TypeID == skillid; 
		        } 
		    );
            // Uses the same search as GetSkill but yields the trained level, and 0 when the skill
            // is absent, so a missing skill and a level-0 skill look the same.
            return skill != null ? skill.Level : 0;
        }

        public bool HasRole(int roleID)
        {
            // roleID is widened to Int64 before the AND. Example: with Roles = 5, HasRole(4)
            // computes 4 & 5 = 4 and is true, while HasRole(2) gives 0 and is false. A roleID with
            // several bits set is true if any one of them is set in Roles.
            return (Roles & roleID) != 0;
        }

        public static CharacterSheet Deserialize(System.Xml.XmlNode xele)
        {
            // Any failing step makes the method return null instead of throwing, and the partly
            // read sheet is then thrown away. This includes a wrong root element, a bad value, or
            // a rowset child that is not an XmlElement, since the cast below fails on it.
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(CharacterSheet));

                CharacterSheet retval = serializer.Deserialize(new XmlNodeReader(xele)) as CharacterSheet;

                // One serializer per row type is built once and reused for every row of that
                // rowset.
                serializer = new XmlSerializer(typeof(Skill));
                // The XPath starts with //, so it searches the whole owning document rather than
                // only xele's subtree, and it takes the first matching rowset in document order.
                XmlNode skills_node = xele.SelectSingleNode("//rowset[@name='skills']");
                if (skills_node != null)
                {
                    foreach (XmlNode xnode in skills_node.ChildNodes)
                    {
                        XmlElement xe = (XmlElement)xnode;
                        // Rowset entries are appended after anything the first pass already put
                        // into Skills.
                        retval.Skills.Add(serializer.Deserialize(new XmlNodeReader(xe)) as Skill);

                    }
                }

                serializer = new XmlSerializer(typeof(Certificate));
                // skills_node is reused as the variable for each rowset in turn.
                skills_node = xele.SelectSingleNode("//rowset[@name='certificates']");
                if (skills_node != null)
                {
                    foreach (XmlNode xnode in skills_node.ChildNodes)
                    {
                        XmlElement xe = (XmlElement)xnode;
                        retval.Certificates.Add(serializer.Deserialize(new XmlNodeReader(xe)) as Certificate);
                    }
                }

                serializer = new XmlSerializer(typeof(Role));
                skills_node = xele.SelectSingleNode("//rowset[@name='corporationRoles']");
                if (skills_node != null)
                {
                    foreach (XmlNode xnode in skills_node.ChildNodes)
                    {
                        XmlElement xe = (XmlElement)xnode;
                        Role role = (serializer.Deserialize(new XmlNodeReader(xe)) as Role);
                        // Example: rows with roleID 1 and 8 leave Roles at 9, so HasRole(8) and
                        // HasRole(1) are then true.
                        retval.Roles |= role.RoleID;
                    }
                }

                return retval;
            }
            catch
            {
                return null;
            }
        }
    }//of class
}
