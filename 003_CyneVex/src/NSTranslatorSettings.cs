/*
 * Process-wide static settings: default years, first weekdays, date formats and types, fonts, and
 * translation switches, read by every NSTranslator through getGlobalSettings and its date format
 * properties. The static constructor loads them from NSTranslateGlobal.xml beside the executable
 * via NSCommon.NSSettings. Load and Save read or write the same fields for a given path, where ""
 * means that default path. The font properties build a new Font from the name, size and style
 * flags on every call.
 */
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;
namespace CyneVex
{
	public class NSTranslatorSettings
	{
		public static int EnglishDefaultMinYear=2000;
		public static int FarsiDefaultMinYear=1300;
	
		public static WeekDay EnglishFirstDayOfWeek=WeekDay.Sun;
		public static WeekDay FarsiFirstDayOfWeek=WeekDay.Sat;

		public static CyneVexFormat EnglishFormat=CyneVexFormat.DMdy;
		public static CyneVexFormat FarsiFormat=CyneVexFormat.DdMy;

		/// <summary>
		/// Long date patterns; NSTranslator's short format strips "dddd", commas and spaces from
		/// them.
		/// </summary>
		public static string EnglishFormatStr="dddd, MM/dd/yyyy";
		public static string FarsiFormatStr="dddd, yyyy/MM/dd";

		public static NSDateType PrimaryDateType=NSDateType.English;
		public static NSDateType SecondaryDateType=NSDateType.Persian;
		
		public static bool ShortDayNames=false;
		public static bool ShortMonthNames=false;
		public static bool ShortYear=false;
		public static bool ShowcalendarSelect=true;

		/// <summary>
		/// Copied into a translator's dontAsk when it uses global settings.
		/// </summary>
		public static bool DontAskMeaning = true;
		/// <summary>
		/// When true, every TranslateText call returns its input unchanged.
		/// </summary>
		public static bool DontTranslateText =false;
		public static NSLanguages CurrentLang = NSLanguages.English;


		public static string HeaderFontName="Times New Roman";
		public static float HeaderFontSize=11F;
		public static bool HeaderFontBold=true;
		public static bool HeaderFontItalic=false;

		public static string BodyFontName="Mitra Mazar";
		public static float BodyFontSize=11F;
		public static bool BodyFontBold=false;
		public static bool BodyFontItalic=false;

		public static string TitleFontName="Times New Roman";
		public static float TitleFontSize=14F;
		public static bool TitleFontBold=true;
		public static bool TitleFontItalic=false;

		/// <summary>
		/// Style from the flags: bold only gives Bold, italic only gives Italic, both give
		/// Bold|Italic, and neither uses the two-argument constructor. Each call returns a new
		/// Font, which the caller must dispose.
		/// </summary>
		public static System.Drawing.Font HeaderFont
		{
			get
			{
				System.Drawing.FontStyle fs=System.Drawing.FontStyle.Regular;
				if(NSTranslatorSettings.HeaderFontBold)
					fs=System.Drawing.FontStyle.Bold;
				if(NSTranslatorSettings.HeaderFontItalic)
					fs=System.Drawing.FontStyle.Italic;
				if(NSTranslatorSettings.HeaderFontBold 
					&& NSTranslatorSettings.HeaderFontItalic)
					fs=System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic;
				
				if(NSTranslatorSettings.HeaderFontBold || NSTranslatorSettings.HeaderFontItalic)
					return new System.Drawing.Font(NSTranslatorSettings.HeaderFontName, NSTranslatorSettings.HeaderFontSize,fs);
				else
					return new System.Drawing.Font(NSTranslatorSettings.HeaderFontName, NSTranslatorSettings.HeaderFontSize);
			}
		}
		/// <summary>
		/// Same style rules as HeaderFont, using the Body fields.
		/// </summary>
		public static System.Drawing.Font BodyFont
		{
			get
			{
				System.Drawing.FontStyle fs=System.Drawing.FontStyle.Regular;
				if(NSTranslatorSettings.BodyFontBold)
					fs=System.Drawing.FontStyle.Bold;
				if(NSTranslatorSettings.BodyFontItalic)
					fs=System.Drawing.FontStyle.Italic;
				if(NSTranslatorSettings.BodyFontBold 
					&& NSTranslatorSettings.BodyFontItalic)
					fs=System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic;
				
				if(NSTranslatorSettings.BodyFontBold || NSTranslatorSettings.BodyFontItalic)
					return new System.Drawing.Font(NSTranslatorSettings.BodyFontName, NSTranslatorSettings.BodyFontSize,fs);
				else
					return new System.Drawing.Font(NSTranslatorSettings.BodyFontName, NSTranslatorSettings.BodyFontSize);
			}
		}
		/// <summary>
		/// Same style rules as HeaderFont, using the Title fields.
		/// </summary>
		public static System.Drawing.Font TitleFont
		{
			get
			{
				System.Drawing.FontStyle fs=System.Drawing.FontStyle.Regular;
				if(NSTranslatorSettings.TitleFontBold)
					fs=System.Drawing.FontStyle.Bold;
				if(NSTranslatorSettings.TitleFontItalic)
					fs=System.Drawing.FontStyle.Italic;
				if(NSTranslatorSettings.TitleFontBold 
					&& NSTranslatorSettings.TitleFontItalic)
					fs=System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic;
				
				if(NSTranslatorSettings.TitleFontBold || NSTranslatorSettings.TitleFontItalic)
					return new System.Drawing.Font(NSTranslatorSettings.TitleFontName, NSTranslatorSettings.TitleFontSize,fs);
				else
					return new System.Drawing.Font(NSTranslatorSettings.TitleFontName, NSTranslatorSettings.TitleFontSize);
			}
		}

		/// <summary>
		/// Static field initializers run before this body, so the defaults above hold unless
		/// NSCommon.NSSettings.Load replaces them. It runs once, before the first use of any static
		/// member.
		/// </summary>
		static NSTranslatorSettings()
		{
			NSCommon.NSSettings.Load(DefaultSavePath(), typeof(NSTranslatorSettings));
		}
		/// <summary>
		/// Always the executable's folder plus NSTranslateGlobal.xml, made into a full path.
		/// </summary>
		public static string DefaultSavePath()
		{
			string filename="NSTranslateGlobal.xml";
			string progpath=System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
			string s=System.IO.Path.Combine(progpath, filename);
			s=System.IO.Path.GetFullPath(s);
			return s;
		}
		/// <summary>
		/// "" selects DefaultSavePath; the result of NSCommon.NSSettings.Load is returned as is.
		/// </summary>
		public static bool Load(string filePath)
		{
			if(filePath=="") filePath=DefaultSavePath();
			return NSCommon.NSSettings.Load(filePath, typeof(NSTranslatorSettings));
		}
		/// <summary>
		/// "" selects DefaultSavePath; the same fields are written through
		/// NSCommon.NSSettings.Save.
		/// </summary>
		public static bool Save(string filePath)
		{
			if(filePath=="") filePath=DefaultSavePath();
			return NSCommon.NSSettings.Save(filePath, typeof(NSTranslatorSettings));
		}
	}
}
