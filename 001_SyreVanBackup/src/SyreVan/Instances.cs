/*
 * Keeps the list of company database connections in a lazily created singleton and stores it as
 * JSON in Instances.xml beside the executable. The constructor reads the file once, and each add,
 * remove or rename rewrites the whole list through Save. Save throws instead of writing if that
 * first read failed. clInstance finds its database name in its connection string and can rebuild
 * the string for another database with the password inserted. It also lists earlier-year databases
 * by querying master for names made of its own name plus an underscore, then reading yearName and
 * yearComment from each one's dbcompany table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.IO;
using System.Data;
using System.Web.Script.Serialization;
using NSCommon;
using CyneVex;

namespace SyreVan
{
    public class clInstance
    {
        public string Name;
        public string ConnStr;
        public int Id;
        public bool IsDefault;
        /// <summary>
        /// Caches the result of PrevYears for the lifetime of this object.
        /// </summary>
        private List<clInstance> prevYears;
        
        public string yearName
        {
            get;
            set;
        }
        
        public string yearComment
        {
            get;
            private set;
        }
        
        public string DBName
        {
            get
            {
                // Lowercases the string, removes all spaces and adds ';' so the last key also ends
                // in a semicolon. For example, "Data Source=x;Initial Catalog=Shop" becomes
                // "datasource=x;initialcatalog=shop;" and yields "shop". The 9 and 15 are the
                // lengths of "database=" and "initialcatalog=". The name comes back lowercase, or
                // "" when neither key is present.
                string Lowerconn=ConnStr.ToLower().Replace(" ", "") + ";";
                if (Lowerconn.Contains("database="))
                    return Lowerconn.Substring(Lowerconn.IndexOf("database=") + 9, Lowerconn.IndexOf(';', Lowerconn.IndexOf("database=")) - Lowerconn.IndexOf("database=") - 9);
                else if (Lowerconn.Contains("initialcatalog="))
                    return Lowerconn.Substring(Lowerconn.IndexOf("initialcatalog=") + 15, Lowerconn.IndexOf(';', Lowerconn.IndexOf("initialcatalog=")) - Lowerconn.IndexOf("initialcatalog=") - 15);
                return "";
            }
        }
        public string GetConnectionString(string newDbName, bool addePassword)
        {
            string tmp = ConnStr;

            // The whole string is lowercased first, and every occurrence of the current name
            // anywhere in it is replaced.
            if (newDbName != null)
                tmp = tmp.ToLower().Replace(DBName.ToLower(), newDbName);

            if (addePassword)
                tmp = tmp.Replace("%%%%%", AccountantSettings.DBPassword);

            return tmp;

        }
        public List<clInstance> PrevYears()
        {
            // Built once, so later calls return the same list even if databases are added or
            // dropped.
            if (prevYears == null)
            {
                prevYears = new List<clInstance>();

                // For DBName "shop" this matches names that start with "shop_", where [_] makes
                // the underscore literal and doubled quotes escape apostrophes. The descending
                // order puts the greatest name first, which LastYear relies on.
                DataTable tb = NSCCommon.RunSqlQuery(GetConnectionString("master", true), string.Format("SELECT sd.name FROM master.sys.databases sd WHERE sd.name like'{0}[_]%' order by name desc ", DBName.Replace("'", "''"))).Tables[0];

                int id = 1;
                foreach (DataRow dr in tb.Rows)
                {
                    // Keeps the UI responsive between the per-database queries.
                    Application.DoEvents();
                    string cnnStr = GetConnectionString(dr[0].ToString(), true);
                    DataRow yearRow = NSCCommon.RunSqlQuery(cnnStr, "select yearName, yearComment from dbcompany ").Tables[0].Rows[0];
                    // Ids count from 1 in query order and are separate from the Ids in
                    // clInstances. Name is copied from this instance.
                    prevYears.Add(new clInstance() { Id = id++, ConnStr = cnnStr, Name = this.Name, yearName = yearRow[0].ToString(), yearComment = yearRow[1].ToString() });
                    Application.DoEvents();
                }
            }
            return prevYears;
        }
        
        public clInstance LastYear()
        {
            // Throws ArgumentOutOfRangeException when no earlier-year database was found.
            return PrevYears()[0];
        }
    }
    
    public class clInstances
    {
        static clInstances instance;

        public static clInstances Instance
        {
            get
            {
                if (instance == null)
                    instance = new clInstances();

                return instance;
            }
        }

        private clInstances()
        {
            path = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Instances.xml");
            ser = new JavaScriptSerializer();
            try
            {
                // When the file is missing, Instances stays null and becomes an empty list below.
                if (File.Exists(path))
                {
                    StreamReader sw = new StreamReader(path);

                    Instances = ser.Deserialize<List<clInstance>>(sw.ReadToEnd());
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                // An unreadable file is kept: Save refuses to overwrite it with the empty list.
                loadError = ex;
            }
            if (Instances == null)
                Instances = new List<clInstance>();
        }

        private string path;
        public List<clInstance> Instances;
        private JavaScriptSerializer ser;
        private Exception loadError;
        public void Validate()
        {
        }
        public void Save()
        {
            if (loadError != null)
                throw new IOException("Instances.xml could not be read.", loadError);
            // Overwrites the whole file with the current list.
            ser = new JavaScriptSerializer();
            StreamWriter sw = new StreamWriter(path);
            sw.Write(ser.Serialize(Instances));
            sw.Close();
        }

        
        public clInstance CommandLineOrDefaultInstance
        {
            get
            {
                // Matches the argument without regard to case, so "InstanceId=3" works:
                // Substring(11) skips "instanceid=" and leaves "3". An unparsable number or an
                // unknown Id falls through to the default instance.
                int ind=Array.FindIndex<string>(Environment.GetCommandLineArgs(), L => L.ToLower().StartsWith("instanceid="));
                if (ind >= 0)
                {
                    string s = Environment.GetCommandLineArgs()[ind].Substring(11);

                    int instanceId;
                    if (int.TryParse(s, out instanceId))
                    {
                        clInstance instance = Instances.Find(I => I.Id == instanceId);
                        if (instance != null)
                            return instance;
                    }
                }

                // Returns the first instance flagged IsDefault, or null if none is flagged.
                clInstance defaultInstance=Instances.Find(I => I.IsDefault);
                if (defaultInstance != null)
                    return defaultInstance;

                return null;

            }
        }
        public int AddInstance(string companyName, string connString)
        {
            int maxId=0;
            // The new Id is one more than the highest existing Id. For example, Ids 1 and 4 give
            // 5, and an empty list gives 1.
            Instances.ForEach(I => maxId = maxId > I.Id ? maxId : I.Id);
            maxId++;
            Instances.Add(new clInstance() { Id = maxId, IsDefault = false, Name = companyName, ConnStr = connString });
            Save();
            return maxId;
            
        }
        public void RemoveInstance(int id)
        {
            // Removes every entry with this Id, and an unknown Id still rewrites the file.
            Instances.RemoveAll(I => I.Id == id );
            Save();
        }
        public void UpdateName(int id, string name)
        {
            // An unknown Id makes Find return null, so the next line throws NullReferenceException
            // before anything is saved.
            clInstance element = Instances.Find(I => I.Id == id);

            element.Name = name;
            Save();
        }
    }

}
