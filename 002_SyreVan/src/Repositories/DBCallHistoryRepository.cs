/*
 * Manages a separate CallerID database that stores phone numbers with their call time. Connections
 * come from the global SQL builder with its catalog switched to CallerID. CreateCallerIDDB creates
 * the database through master and then the table, queue and service inside it. Insert and
 * InsertAll show a message through DbError and return false on any exception, while DeleteAll lets
 * exceptions pass on.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ServiceProcess;
using SyreVan.Model;
using SyreVan.PublicFunctions;
using CyneVex;
using NSCommon;

namespace SyreVan.Repositories
{
    // ReSharper disable once InconsistentNaming
    public static class DBCallHistoryRepository
    {
        public static readonly string CallerIDDBName = "CallerID";

        /// <summary>
        /// Returns a new, unopened SqlConnection to the CallerID catalog; the caller owns and
        /// disposes it.
        /// </summary>
        public static SqlConnection GetCallerIDConnection()
        {
            SqlConnectionStringBuilder sqlBuilder = GlobalProperties.SqlBuilder;
            sqlBuilder.InitialCatalog = CallerIDDBName;
            return new SqlConnection(sqlBuilder.ConnectionString);
        }// GetCallerIDConnection

        /// <summary>
        /// Builds a new SqlConnection to the existing CallerID DB.
        /// <para>Just a method shortcut.</para>
        /// </summary>
        public static SqlConnection CallerIDConnection => GetCallerIDConnection();

        /// <summary>
        /// Builds a new SqlConnectionString for the existing CallerID DB.
        /// <para>Just a method shortcut</para>
        /// </summary>
        public static string CallerIDConnectionString => GetCallerIDConnection().ConnectionString;

        public static bool CreateCallerIDDB()
        {
            SqlConnectionStringBuilder builder = GlobalProperties.SqlBuilder;
            // The database script runs against master because the CallerID catalog does not exist
            // yet.
            builder.InitialCatalog = "master";

            // In this template {0} is the database name and {2} the folder placed directly before
            // the .mdf and _log.ldf file names. The script also turns on Service Broker, which
            // query notifications need.
            string initialDbFormat = @"
GO 
/****** Object:  Database [{0}]    Script Date: 11/14/2016 11:09:49 ******/
CREATE DATABASE [{0}] ON  PRIMARY 
( NAME = N'{0}', FILENAME = N'{2}{0}.mdf' , SIZE = 3072KB , MAXSIZE = UNLIMITED, FILEGROWTH = 1024KB )
 LOG ON 
( NAME = N'{0}_log', FILENAME = N'{2}{0}_log.ldf' , SIZE = 1024KB , MAXSIZE = 2048GB , FILEGROWTH = 10%)
GO
ALTER DATABASE [{0}] SET COMPATIBILITY_LEVEL = 90
GO
IF (1 = FULLTEXTSERVICEPROPERTY('IsFullTextInstalled'))
begin
EXEC [{0}].[dbo].[sp_fulltext_database] @action = 'enable'
end
GO
ALTER DATABASE [{0}] SET ANSI_NULL_DEFAULT OFF
GO
ALTER DATABASE [{0}] SET ANSI_NULLS OFF
GO
ALTER DATABASE [{0}] SET ANSI_PADDING OFF
GO
ALTER DATABASE [{0}] SET ANSI_WARNINGS OFF
GO
ALTER DATABASE [{0}] SET ARITHABORT OFF
GO
ALTER DATABASE [{0}] SET AUTO_CLOSE ON
GO
ALTER DATABASE [{0}] SET AUTO_CREATE_STATISTICS ON
GO
ALTER DATABASE [{0}] SET AUTO_SHRINK ON
GO
ALTER DATABASE [{0}] SET AUTO_UPDATE_STATISTICS ON
GO
ALTER DATABASE [{0}] SET CURSOR_CLOSE_ON_COMMIT OFF
GO
ALTER DATABASE [{0}] SET CURSOR_DEFAULT  GLOBAL
GO
ALTER DATABASE [{0}] SET CONCAT_NULL_YIELDS_NULL OFF
GO
ALTER DATABASE [{0}] SET NUMERIC_ROUNDABORT OFF
GO
ALTER DATABASE [{0}] SET QUOTED_IDENTIFIER OFF
GO
ALTER DATABASE [{0}] SET RECURSIVE_TRIGGERS OFF
GO
ALTER DATABASE [{0}] SET  ENABLE_BROKER
GO
ALTER DATABASE [{0}] SET AUTO_UPDATE_STATISTICS_ASYNC OFF
GO
ALTER DATABASE [{0}] SET DATE_CORRELATION_OPTIMIZATION OFF
GO
ALTER DATABASE [{0}] SET TRUSTWORTHY OFF
GO
ALTER DATABASE [{0}] SET ALLOW_SNAPSHOT_ISOLATION OFF
GO
ALTER DATABASE [{0}] SET PARAMETERIZATION SIMPLE
GO
ALTER DATABASE [{0}] SET READ_COMMITTED_SNAPSHOT OFF
GO
ALTER DATABASE [{0}] SET HONOR_BROKER_PRIORITY OFF
GO
ALTER DATABASE [{0}] SET  READ_WRITE
GO
ALTER DATABASE [{0}] SET RECOVERY SIMPLE
GO
ALTER DATABASE [{0}] SET  MULTI_USER
GO
ALTER DATABASE [{0}] SET PAGE_VERIFY CHECKSUM
GO
ALTER DATABASE [{0}] SET DB_CHAINING OFF
GO

";

            // Runs inside the new catalog. It creates DBCallHistory with an identity key and a
            // getdate() default for CallDate, so inserts only supply PhoneNumber. It then creates
            // a queue and a service bound to the query notification contract.
            string tableCreate = @"/****** Object:  Table [dbo].[DBCallHistory]    Script Date: 23/08/1395 01:23:06 ب.ظ ******/
SET ANSI_NULLS ON
GO
SET QUOTED_IDENTIFIER ON
GO
CREATE TABLE [dbo].[DBCallHistory](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[PhoneNumber] [nvarchar](20) NOT NULL,
	[CallDate] [datetime] NOT NULL,
 CONSTRAINT [PK_DBCallHistory] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]
GO 
ALTER TABLE [dbo].[DBCallHistory] ADD  CONSTRAINT [DF_DBCallHistory_callDate]  DEFAULT (getdate()) FOR [CallDate]
GO
CREATE QUEUE CallQueue;
GO

CREATE SERVICE CallService ON QUEUE CallQueue ([http://schemas.microsoft.com/SQL/Notifications/PostQueryNotification]);

GO
ALTER AUTHORIZATION ON [dbo].[DBCallHistory] TO  SCHEMA OWNER 
GO 
";

            // The script appends the file names straight to this path, so a path ending in a
            // backslash gives <path>CallerID.mdf and <path>CallerID_log.ldf.
            string pathDBFile = System.Windows.Forms.Application.StartupPath + "\\" + GlobalProperties.CallerIDPathDB;

            // When CreateDirectoryIfNotExit returns false, nothing runs and the method returns
            // false.
            if (MyExtension.CreateDirectoryIfNotExit(pathDBFile))
            {
                try
                {
                    string formattedCreator = string.Format(initialDbFormat, CallerIDDBName, builder.UserID, pathDBFile);
                    NSCDBUpdate.RunMultipleCommands(builder.ConnectionString, formattedCreator);

                    string formattedTable = string.Format(tableCreate, CallerIDDBName, builder.UserID);
                    // The table script has no USE statement, so it must run over the CallerID
                    // connection and only after the database exists.
                    NSCDBUpdate.RunMultipleCommands(CallerIDConnectionString, formattedTable);

                    return true;
                }
                catch
                { }
            }// if
            // Reached on a missing folder or on any exception from either script; a failure in the
            // table script leaves the new database in place.
            return false;
        }// CreateCallerIDDB

        public static bool Insert(string number)
        {
            try
            {
                // Single quotes are doubled and null becomes an empty string, so 12'3 is sent as
                // '12''3'. The result is true only when a row was affected.
                string queryIns = "INSERT INTO [dbo].[DBCallHistory] ([PhoneNumber]) VALUES ('" + (number ?? "").Replace("'", "''") + "')";
                return NSCCommon.RunSqlNonQuery(CallerIDConnectionString, queryIns) > 0;
            }
            catch
            { }
            // Only reached after an exception: shows the message and returns false.
            return DbError();
        }// Insert

        public static bool InsertAll(List<string> numbers)
        {
            try
            {
                // Each number is its own statement on a new connection. Rows written before a
                // failing one stay, and a null list also ends in DbError.
                foreach (string num in numbers)
                {
                    string queryIns = "INSERT INTO [dbo].[DBCallHistory] ([PhoneNumber]) VALUES ('" + (num ?? "").Replace("'", "''") + "')";
                    NSCCommon.RunSqlNonQuery(CallerIDConnectionString, queryIns);
                }
                return true;
            }
            catch
            { }
            return DbError();
        }// InsertAll

        public static bool DeleteAll()
        {
            string query = "DELETE FROM [dbo].[DBCallHistory]";
            // There is no exception handling here; an already empty table affects zero rows and
            // gives false.
            return NSCCommon.RunSqlNonQuery(CallerIDConnectionString, query) > 0;
        }// DeleteAll

        public static bool DbError()
        {
            // Shows a fixed message to the user and always returns false, so callers can return
            // its result directly.
            NSMessageBox.Show("لطفا از وجود بانک اطلاعاتی تاریخچه تماس ها اطمینان حاصل فرمایید.\n" +
                              "برای ایجاد بانک اطلاعاتی میتوانید به تنظیمات مراجعه نموده، در بخش عمومی در گروه تنظیمات کالرآی دی بر روی دکمه ساخت بانک اطلاعاتی کلیک نمایید");
            return false;
        }// DBError

        /// <summary>
        /// Row shape matching the DBCallHistory table columns.
        /// </summary>
        public class DBCallHistory
        {
            public int id { get; set; }
            public string PhoneNumber { get; set; }
            public DateTime CallDate { get; set; }
        }// class DBCallHistory
    }//end class
}//end namespace
