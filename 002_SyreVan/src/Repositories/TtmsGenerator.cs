/*
 * Fills the Moshakhasat, Kharid or Foroush, and kharid_Detail or Foroush_Detail tables through
 * PublicFunctions.DataAccess, and reads transactions of type 6 for a date range through LINQ to
 * SQL. SaveOwner copies the current company's person record and application settings into a
 * profile row. AddParent and the two detail methods each first delete every row of their table, so
 * afterwards the table holds only the latest batch. Each command is set with Createcommand, given
 * named parameters one by one, then run with CmdExeNonQuery.
 */
using SyreVan.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SyreVan.Repositories
{
    class TtmsGenerator
    {
        /// <summary>
        /// Writes the company profile into the single Moshakhasat row: it updates when any row
        /// exists and inserts otherwise. Errors are swallowed and the method returns false; it
        /// returns true on success.
        /// </summary>
        public static bool SaveOwner()
        {
            // One DataAccess instance carries every command in this method, each set up by
            // Createcommand before its parameters.
            PublicFunctions.DataAccess db = new PublicFunctions.DataAccess();
            // p is the person record of the current company and supplies most profile fields; the
            // rest come from clAppSettings.AppSettings.
            var p = clCompany.CurrentCompany.Person;
            try
            {

                String sqlCommand = "";
                // add the Address column if it does not exist yet
                try
                {
                    // On a table that already has Address, the ALTER throws and the empty catch
                    // lets the method go on, so every save can run it.
                    string query = "Alter Table Moshakhasat Add Address text(70)";
                    db.Createcommand(query);
                    db.CmdExeNonQuery();
                }
                catch (Exception) { }

                // Reads the whole table only to count its rows; the count picks UPDATE or INSERT.
                sqlCommand = "select * from Moshakhasat";
                db.Createcommand(sqlCommand);
                DataTable t = db.ExecuteDataTable();
                // The UPDATE below has no WHERE, so every existing row receives the same values.
                if (t.Rows.Count > 0)
                {
                    sqlCommand =
                        "UPDATE  Moshakhasat " +
                        "SET companyNameField=@companyNameField," +
                        "oldEconomicNoField=@oldEconomicNoField," +
                        "newEconomicNoField=@newEconomicNoField," +
                        "nationalCodeField=@nationalCodeField," +
                        "postalCodeField=@postalCodeField," +
                        "ShahrCode=@ShahrCode," +
                        "telNoField=@telNoField," +
                        "registrationNoField=@registrationNoField," +
                        "Address=@Address," +
                        "taxPayerTypeField=@taxPayerTypeField, " +
                        "EdareKolCode=@EdareKolCode , " +
                        "UserName=@UserName , " +
                        "[Band]=@Band, " +
                        "SabteNam= @SabteNam , " +
                        "hozehField = @hozehField ," +
                        "MoadyName= @MoadyName, " +
                        "Tabeiat=@Tabeiat, " +
                        "MobileNo= @MobileNo";

                    db.Createcommand(sqlCommand);
                    // The company name comes from the InstitutionName setting after
                    // FixPersianString, not from the person record.
                    db.AddParametr("@companyNameField", PublicFunctions.FullMethod.FixPersianString(clAppSettings.AppSettings.InstitutionName));
                    // TaxId fills both the old and the new economic number columns.
                    db.AddParametr("@oldEconomicNoField", p.TaxId);
                    db.AddParametr("@newEconomicNoField", p.TaxId);
                    db.AddParametr("@nationalCodeField", p.SSN);
                    db.AddParametr("@postalCodeField", p.zipcode);
                    db.AddParametr("@ShahrCode", p.ZoneId);
                    db.AddParametr("@telNoField", p.LandLinePhones);
                    db.AddParametr("@registrationNoField", p.CertificateNumber);
                    db.AddParametr("@Address", p.Addresses);
                    db.AddParametr("@taxPayerTypeField", p.Genre);
                    // OfficeCity is written to both EdareKolCode and hozehField.
                    db.AddParametr("@EdareKolCode", clAppSettings.AppSettings.OfficeCity);
                    db.AddParametr("@UserName", clAppSettings.AppSettings.EconomicUsername);
                    db.AddParametr("@Band", clAppSettings.AppSettings.Clause);
                    db.AddParametr("@SabteNam", clAppSettings.AppSettings.RegisterState);
                    db.AddParametr("@hozehField", clAppSettings.AppSettings.OfficeCity);
                    db.AddParametr("@MoadyName", clAppSettings.AppSettings.ManagerName);
                    db.AddParametr("@Tabeiat", clAppSettings.AppSettings.Nationality);
                    db.AddParametr("@MobileNo", p.CellPhones);
                    db.CmdExeNonQuery();
                }
                else
                {
                    // The insert column list has no hozehField, so that column is only set by a
                    // later save that goes through the UPDATE.
                    sqlCommand = "Insert Into " +
                        " Moshakhasat " +
                        " (companyNameField,oldEconomicNoField,newEconomicNoField,nationalCodeField,postalCodeField,ShahrCode,telNoField,registrationNoField,Address,taxPayerTypeField,EdareKolCode,UserName,[Band], SabteNam, MoadyName, Tabeiat, MobileNo) VALUES " +
                        "(@companyNameField,@oldEconomicNoField,@newEconomicNoField,@nationalCodeField,@postalCodeField,@ShahrCode,@telNoField,@registrationNoField,@Address,@taxPayerTypeField,@EdareKolCode, @UserName ,@Band ,@SabteNam, @MoadyName, @Tabeiat, @MobileNo) ";

                    db.Createcommand(sqlCommand);
                    db.AddParametr("@companyNameField", PublicFunctions.FullMethod.FixPersianString(clAppSettings.AppSettings.InstitutionName));
                    db.AddParametr("@oldEconomicNoField", p.TaxId);
                    db.AddParametr("@newEconomicNoField", p.TaxId);
                    db.AddParametr("@nationalCodeField", p.SSN);
                    db.AddParametr("@postalCodeField", p.zipcode);
                    db.AddParametr("@ShahrCode", p.ZoneId);
                    db.AddParametr("@telNoField", p.LandLinePhones);
                    db.AddParametr("@registrationNoField", p.CertificateNumber);
                    db.AddParametr("@Address", p.Addresses);
                    db.AddParametr("@taxPayerTypeField", p.Genre);
                    db.AddParametr("@EdareKolCode", clAppSettings.AppSettings.OfficeCity);
                    db.AddParametr("@UserName", clAppSettings.AppSettings.EconomicUsername);
                    db.AddParametr("@Band", clAppSettings.AppSettings.Clause);
                    db.AddParametr("@SabteNam", clAppSettings.AppSettings.RegisterState);
                    db.AddParametr("@MoadyName", clAppSettings.AppSettings.ManagerName);
                    db.AddParametr("@Tabeiat", clAppSettings.AppSettings.Nationality);
                    db.AddParametr("@MobileNo", p.CellPhones);
                    db.CmdExeNonQuery();
                }
                // True only when every command after the ALTER ran without an exception; a failed
                // ALTER does not count.
                return true;
            }
            catch (Exception)
            {
            }

            return false;

        }

        /// <summary>
        /// Unlike the other members, this is an instance method. The range is half-open: since is
        /// included and until is not, so since = day 1 00:00 and until = day 2 00:00 returns
        /// exactly that day's type 6 transactions.
        /// </summary>
        public List<dbTransaction> GetItems(DateTime since, DateTime until)
        {
            DataModelDataContext dt = new DataModelDataContext();
            var y = from item in dt.dbTransactions where (item.Date >= since && item.Date < until && item.TransactionType == 6) select item;
            return y.ToList();
        }

        /// <summary>
        /// Writes one kharid_Detail row per SellDetail, with the item's person fields in the
        /// Foroushande columns.
        /// </summary>
        public static void AddBuy(List<SellDetail> list)
        {
            PublicFunctions.DataAccess db = new PublicFunctions.DataAccess();
            // Every existing row is deleted before any insert, even for an empty list; a null list
            // fails only after the delete, at the foreach.
            db.Createcommand("Delete From kharid_Detail");
            db.CmdExeNonQuery();
            // The statement text is built once and reused for every item; only the parameter
            // values change.
            var query = "INSERT INTO   kharid_Detail  " +
                "(KalaKhadamatName ," +
                "KalaCode ,BargashtType ,Price ,MaliatArzeshAfzoodeh ,AvarezArzeshAfzoodeh ," +
                "ForoushandePostCode ,ForoushandePerCityCode ," +
                "ForoushandeTell ,ForoushandeAddress ," +
                "ForoushandeName ,ForoushandeLastNameSherkatName ,ForoushandeEconomicNO," +
                "ForoushandeNationalCode,HCForoushandeTypeCode,ForoushandeHozeh," +
                "StateCode,CityCode,HCForoushandeType1Code,SarJam,Takhfif) " +
                "VALUES (@KalaKhadamatName ,@KalaCode ,@BargashtType ,@Price ,@MaliatArzeshAfzoodeh ,@AvarezArzeshAfzoodeh ," +
                "@ForoushandePostCode ,@ForoushandePerCityCode ,@ForoushandeTell ,@ForoushandeAddress ,@ForoushandeName ,@ForoushandeLastNameSherkatName ,@ForoushandeEconomicNO" +
                ",@ForoushandeNationalCode,@HCForoushandeTypeCode,@ForoushandeHozeh" +
                ",@StateCode,@CityCode, @HCForoushandeType1Code, @Sarjam,@Takhfif)";
            // Each row gets its own DataAccess and its own try; a failing row stops the run and
            // its error is passed on to the caller.
            foreach (var item in list)
            {
                try
                {
                    db = new PublicFunctions.DataAccess();
                    db.Createcommand(query);
                    db.AddParametr("@KalaKhadamatName", item.ProductName);
                    // KalaCode is always sent as 0.
                    db.AddParametr("@KalaCode", 0);
                    db.AddParametr("@BargashtType", item.ReturnType);
                    db.AddParametr("@Price", item.Price);
                    // Math.Round with no mode rounds halves to even, so a tax of 2.5 is stored as
                    // 2 and 3.5 as 4; tolls round the same way.
                    db.AddParametr("@MaliatArzeshAfzoodeh", Math.Round(item.Tax));
                    db.AddParametr("@AvarezArzeshAfzoodeh", Math.Round(item.Toll));
                    db.AddParametr("@ForoushandePostCode", item.PersonPostCode);
                    db.AddParametr("@ForoushandePerCityCode", item.PersonCityCode);
                    db.AddParametr("@ForoushandeTell", item.PersonTell);
                    db.AddParametr("@ForoushandeAddress", item.PersonAddress);
                    db.AddParametr("@ForoushandeName", item.PersonName);
                    db.AddParametr("@ForoushandeLastNameSherkatName", item.PersonLastNameCompanyName);
                    db.AddParametr("@ForoushandeEconomicNO", item.PersonEconomicNo);
                    db.AddParametr("@ForoushandeNationalCode", item.PersonNationalCode);
                    db.AddParametr("@HCForoushandeTypeCode", item.PersonGenre);
                    // Both ForoushandeHozeh and CityCode take item.CityCode.
                    db.AddParametr("@ForoushandeHozeh", item.CityCode);
                    db.AddParametr("@StateCode", item.StateCode);
                    db.AddParametr("@CityCode", item.CityCode);
                    db.AddParametr("@HCForoushandeType1Code", item.PersonKind);
                    // SarJam and Takhfif take item.Sum and item.Discount unrounded, unlike tax and
                    // toll.
                    db.AddParametr("@SarJam", item.Sum);
                    db.AddParametr("@Takhfif", item.Discount);
                    db.CmdExeNonQuery();
                }
                catch (Exception)
                {
                    // Passes on the original exception with its stack trace; rows inserted by
                    // earlier passes are not removed here.
                    throw;
                }
            }
        }

        /// <summary>
        /// Same pattern as AddBuy for Foroush_Detail: the table is emptied, then one insert per
        /// item, and a failing row passes its error on to the caller.
        /// </summary>
        public static void AddSale(List<SellDetail> list)
        {

            PublicFunctions.DataAccess db = new PublicFunctions.DataAccess();
            // Foroush_Detail is emptied first, even for an empty list.
            db.Createcommand("Delete From Foroush_Detail");
            db.CmdExeNonQuery();
            string query = "INSERT INTO   Foroush_Detail  "
                + "(KalaKhadamatName ,KalaCode ,BargashtType ,Price ,MaliatArzeshAfzoodeh ,AvarezArzeshAfzoodeh ,HCKharidarTypeCode ,"
                + "KharidarPostCode ,KharidarPerCityCode ,KharidarTell ,KharidarAddress ,KharidarName ,KharidarLastNameSherkatName ,KharidarEconomicNO,"
                + "KharidarNationalCode,HCKharidarType1Code,KharidarHozeh,StateCode,CityCode,Sarjam,Takhfif) "
                + "VALUES (@KalaKhadamatName ,@KalaCode ,@BargashtType ,@Price ,@MaliatArzeshAfzoodeh ,@AvarezArzeshAfzoodeh ,@HCKharidarTypeCode ,"
                + "@KharidarPostCode ,@KharidarPerCityCode ,@KharidarTell ,@KharidarAddress ,@KharidarName ,@KharidarLastNameSherkatName ,@KharidarEconomicNO"
                + ",@KharidarNationalCode,@HCKharidarType1Code,@KharidarHozeh"
                + ",@StateCode,@CityCode,@Sarjam,@Takhfif)";
            foreach (var item in list)
            {
                try
                {
                    db = new PublicFunctions.DataAccess();
                    db.Createcommand(query);
                    // Here the person fields of each item go into the Kharidar columns.
                    db.AddParametr("@KalaKhadamatName", item.ProductName);
                    // As in AddBuy, KalaCode is fixed at 0 and tax and toll are rounded half to
                    // even.
                    db.AddParametr("@KalaCode", 0);
                    db.AddParametr("@BargashtType", item.ReturnType);
                    db.AddParametr("@Price", item.Price);
                    db.AddParametr("@MaliatArzeshAfzoodeh", Math.Round(item.Tax));
                    db.AddParametr("@AvarezArzeshAfzoodeh", Math.Round(item.Toll));
                    db.AddParametr("@HCKharidarTypeCode", item.PersonGenre);
                    db.AddParametr("@KharidarPostCode", item.PersonPostCode);
                    // Here the per-city code comes from PersonPerCityCode and the Hozeh value from
                    // PersonHoze, where AddBuy uses PersonCityCode and CityCode.
                    db.AddParametr("@KharidarPerCityCode", item.PersonPerCityCode);
                    db.AddParametr("@KharidarTell", item.PersonTell);
                    db.AddParametr("@KharidarAddress", item.PersonAddress);
                    db.AddParametr("@KharidarName", item.PersonName);
                    db.AddParametr("@KharidarLastNameSherkatName", item.PersonLastNameCompanyName);
                    db.AddParametr("@KharidarEconomicNO", item.PersonEconomicNo);
                    db.AddParametr("@KharidarNationalCode", item.PersonNationalCode);
                    db.AddParametr("@HCKharidarType1Code", item.PersonKind);
                    db.AddParametr("@KharidarHozeh", item.PersonHoze);
                    db.AddParametr("@StateCode", item.StateCode);
                    db.AddParametr("@CityCode", item.CityCode);
                    db.AddParametr("@SarJam", item.Sum);
                    db.AddParametr("@Takhfif", item.Discount);
                    db.CmdExeNonQuery();
                }
                catch (Exception)
                {
                    // Rethrows the original exception, ending the loop with earlier rows kept.
                    throw;
                }
            }
        }

        public static void AddParent(bool forSale, string gUID, int season, int year)
        {
            PublicFunctions.DataAccess db = new PublicFunctions.DataAccess();
            // forSale picks Foroush, otherwise Kharid; the table name joined into the SQL is only
            // ever one of these two literals.
            string table = forSale ? "Foroush" : "Kharid";
            // All existing rows go first, so the table holds just the one row inserted below.
            db.Createcommand("Delete From " + table + ";");
            db.CmdExeNonQuery();
            db.Createcommand("INSERT INTO " + table + "(Code,HCFaslTypeCode,HCYearCode,IsSent)values(@Code,@HCFaslTypeCode,@HCYearCode,@IsSent)");
            db.AddParametr("@Code", gUID);
            db.AddParametr("@HCMounthTypeCode", season);
            db.AddParametr("@HCYearCode", year);
            // The new row carries gUID in Code, year in HCYearCode and IsSent false.
            db.AddParametr("@IsSent", false);
            db.CmdExeNonQuery();


        }

    }
}
