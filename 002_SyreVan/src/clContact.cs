/*
 * Represents one contact entry of a person (phone, cell, fax, pager, email, web or address), kept
 * in the dbcontacts table through the NSCDBClass2 base. Static helpers build SQL for pick lists
 * that join persons with their contacts, filtered by contact kind, and ContactTypeName gets
 * display text through clEnumNames. Instance state is the row fields plus a lazily loaded
 * clPerson. All the Is* properties derive from Type alone, and Link uses them to turn Value into a
 * URL.
 */
using System;
using NSCommon;
using System.Data.SqlClient;

namespace SyreVan
{
    /// <summary>
    /// The attribute names the selection form and the property form tied to this class.
    /// </summary>
    [FormsAttr(SelectForm = typeof(fPhoneBook), PropForm = typeof(fContactProp))]
    public class clContact : NSCDBClass2
    {
        #region Static
        static clContact()
        {
            // Runs once before first use of the type, registering it with the accounting
            // connection string, the dbcontacts table and its id key column.
            Initialize(typeof(clContact), AccountantSettings.ConnectionString, "dbcontacts", "id");
        }

        /// <summary>
        /// instead of:
        ///         EMailWork = 51,
        ///		    EMailHome = 52,
        ///</summary>
        public static string EmailSelectQuery()
        {
            // Each row holds the contact id, a display text of the nickname followed by the value
            // in parentheses, and the person's first and last name aliased as name; the two email
            // enum values are cast to int and formatted into the where clause.
            return string.Format("select c.id, nickname + '(' + contactvalue+')', firstname + ' ' + lastname  name from dbperson p inner join dbcontacts c on c.personid = p.id where c.[type] = {0} or c.[type] = {1} ", (int)ContactType.EMailWork, (int)ContactType.EMailHome);
        }

        /// <summary>
        ///  instead of:
        ///        TelWork = 31,
        ///		   TelHome = 32,
        ///        CellWork = 11,
        ///		  CellHome = 12,
        ///</summary>
        public static string TelSelectQuery()
        {
            // Same column layout as EmailSelectQuery, but an IN list of the four voice types (work
            // and home landlines and cells), so fax and pager rows are left out.
            return string.Format("select c.id, nickname + '(' + contactvalue+')', firstname + ' ' + lastname  name from dbperson p inner join dbcontacts c on c.personid = p.id where c.[type] in ({0}, {1}, {2}, {3}) ", (int)ContactType.TelWork, (int)ContactType.TelHome, (int)ContactType.CellWork, (int)ContactType.CellHome);
        }

        /// <summary>
        /// instead of:
        ///        FaxWork = 21,
        ///		   FaxHome = 22,
        ///</summary>
        public static string FaxSelectQuery()
        {
            // Same layout again, limited to the work and home fax types.
            return string.Format("select c.id, nickname + '(' + contactvalue+')', firstname + ' ' + lastname  name from dbperson p inner join dbcontacts c on c.personid = p.id where c.[type] = {0} or c.[type] = {1} ", (int)ContactType.FaxWork, (int)ContactType.FaxHome);
        }

        public static string ContactTypeName(ContactType type)
        {
            // Returns the EnumName attribute text of the member if it has one, otherwise the
            // member name, cached after the first lookup.
            return clEnumNames.Name(type);
        }
        #endregion

        int id = 0;
        int personId = 0;
        ContactType type = ContactType.none;
        string contactValue = "";
        string comment = "";
        /// <summary>
        /// Cache for the Person property; it is only reused while its ID still equals personId.
        /// </summary>
        clPerson person = null;

        public int ID
        {
            get { return id; }
        }

        public int PersonID 
        {
            get { return personId; }
            set { personId = value; }
        }

        public clPerson Person
        {
            get
            {
                // If PersonID changes, for example from 5 to 7, the cached person with ID 5 no
                // longer matches, and a new clPerson(7) replaces it on this access.
                if (person != null && person.ID == PersonID)
                    return person;
                else
                {
                    person = new clPerson(PersonID);
                    return person;
                }
            }
        }

        public string TypeName
        {
            set
            {
                // Resetting first means a text that matches no display name leaves the type as
                // none, not as the previous value.
                type = ContactType.none;
                Array typeVals = Enum.GetValues(typeof(ContactType));
                // Each enum value's display name is compared exactly with the given text. On
                // duplicate names, the earliest value in Enum.GetValues order wins because of the
                // break.
                foreach (ContactType ct in typeVals)
                    if (value == ContactTypeName(ct))
                    {
                        type = ct;
                        break;
                    }
            }

            get
            {
                return ContactTypeName(type);
            }
        }
        public ContactType Type
        {
            set { type = value; }
            get { return type; }
        }

        public string Value
        {
            // Trimming here means stored values never carry leading or trailing whitespace, which
            // Link and the queries rely on.
            set { contactValue = value.Trim(); }
            get { return contactValue; }
        }

        public string Comment
        {
            set { comment = value; }
            get { return comment; }
        }

        public bool IsDialable
        {
            get
            {
                // Wider than IsVoicePhone: fax and pager numbers count as dialable too.
                if ((this.Type == ContactType.CellHome) ||
                    (this.Type == ContactType.CellWork) ||
                    (this.Type == ContactType.FaxHome) ||
                    (this.Type == ContactType.FaxWork) ||
                    (this.Type == ContactType.PagerHome) ||
                    (this.Type == ContactType.PagerWork) ||
                    (this.Type == ContactType.TelHome) ||
                    (this.Type == ContactType.TelWork)
                   )
                    return true;
                else
                    return false;
            }
        }


        public bool IsVoicePhone
        {
            get
            {
                // Only the cell and landline types count; fax and pager are excluded.
                return ((this.Type == ContactType.CellHome) ||
                        (this.Type == ContactType.CellWork) ||
                        (this.Type == ContactType.TelHome) ||
                        (this.Type == ContactType.TelWork)
                       );
            }
        }


        /// <summary>
        /// if type is cell phone
        /// </summary>
        public bool IsCellPhone
        {
            get
            {
                if ((this.Type == ContactType.CellHome) ||
                    (this.Type == ContactType.CellWork)
                   )
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// if type is fax
        /// </summary>
        public bool IsFax
        {
            get
            {
                if ((this.Type == ContactType.FaxHome) ||
                    (this.Type == ContactType.FaxWork)
                   )
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// if type is email
        /// </summary>
        public bool IsEmail
        {
            get
            {
                if ((this.Type == ContactType.EMailHome) ||
                    (this.Type == ContactType.EMailWork)
                   )
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// if type is web
        /// </summary>
        public bool IsWeb
        {
            get
            {
                if ((this.Type == ContactType.WebHome) ||
                    (this.Type == ContactType.WebWork)
                   )
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// if type is address
        /// </summary>
        public bool IsAddress
        {
            get
            {
                if ((this.Type == ContactType.AddressHome) ||
                    (this.Type == ContactType.AddressWork)
                   )
                    return true;
                else
                    return false;
            }
        }

        public bool IsVoiceLandLine
        {
            get
            {
                if ((this.Type == ContactType.TelHome) ||
                    (this.Type == ContactType.TelWork)
                   )
                    return true;
                else
                    return false;
            }
        }

        public bool IsWork
        {
            get
            {
                // Decided by the enum member name, not a list. Any member whose lowercased name
                // contains "work" counts, so TelWork gives true and none gives false. Renaming
                // members changes the result.
                if (this.Type.ToString().ToLower().IndexOf("work") != -1)
                    return true;
                else
                    return false;
            }
        }

        public bool IsHome
        {
            get
            {
                // Same name test as IsWork with "home"; a type can be neither, as none is.
                if (this.Type.ToString().ToLower().IndexOf("home") != -1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// This Property makes the Contact Type
        /// ready to go Link.
        /// Example:
        /// If Type = Email : mailto:Value
        /// If Type = Web : http://Value
        /// If Type = Address : http://maps.google.com/maps?f=q&amp;hl=en&amp;geocode=&amp;q=Address
        /// </summary>
        public string Link
        {
            get
            {
                // Checked in order email, web, address, and any other type yields an empty string.
                // The email and web branches prefix Value unchanged.
                if (this.IsEmail)
                    return "mailto:" + this.Value;
                else
                    if (this.IsWeb)
                        return "http://" + this.Value;
                    else
                        if (this.IsAddress)
                        {
                            string s = Value;
                            while (s.Contains("  ")) s = s.Replace("  ", " ");
                            s = s.Replace(' ', '+');
                            return "http://maps.google.com/maps?f=q&hl=en&geocode=&q=" + s;
                        }
                        else
                            return "";
            }
        }

        public override void MakeEmpty()
        {
            // Also clears the cached person, so the next Person access builds a fresh one from
            // personId.
            id = 0;
            personId = 0;
            type = ContactType.none;
            contactValue = "";
            comment = "";
            person = null;
        }

        /// <summary>
        /// Load the Contact record, corsponding to the person with id = personId into the current object. 
        /// </summary>
        /// <param name="personId">The Person ID</param>
        public bool LoadPerson(int personId)
        {
            // Filters on personid, so with several contacts for the person, which row loads
            // depends on the base Load.
            return this.Load("where personid = " + personId.ToString(), null, true);
        }

        /// <summary>
        /// Copies All the Data from Source object to this instance object.
        /// </summary>
        /// <param name="source">The source.</param>
        public void CopyFrom(clContact source)
        {
            // Copies the row fields but not the cached person; Person on this instance reloads by
            // personId when next read.
            this.comment = source.comment;
            this.contactValue = source.contactValue;
            this.id = source.id;
            this.personId = source.personId;
            this.type = source.type;
            // Reassigning through the Value setter stores the source value trimmed, overriding the
            // raw copy two lines above.
            this.Value = source.Value;
        }
    }
}
