/*
 * A small user control that shows a two-letter language tag and, once Act is called, translates
 * the texts of the form it sits on from one NSLanguages value to another. Translations come from a
 * per-parent XML file, loaded lazily into a one-table DataSet with a ControlName column and one
 * column per language. A missing entry opens AskMeaningForm unless dontAsk is set, and AddMeaning
 * stores a meaning and rewrites the file. TranslateForm walks the form's controls, tooltips, menus
 * and menu strips, mirroring the layout when the text direction changes. The context menu switches
 * language, toggles global settings from NSTranslatorSettings, and opens the table or the global
 * settings file.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Data;
namespace CyneVex
{
/// <summary>
/// Summary description for NSTranslator.
/// </summary>
public class NSTranslator : System.Windows.Forms.UserControl
{
	/// <summary>
	/// Stays false until Act is called; NSRefresh and TranslateForm return at once while it is
	/// false, so a host must call Act before any translation happens.
	/// </summary>
	bool loaded=false;
	/// <summary>
	/// Language of the strings passed to NSTT.
	/// </summary>
	NSLanguages mainLanguage=NSLanguages.English;
	NSLanguages currentLanguage=NSLanguages.English;
	/// <summary>
	/// Language the form's texts are in now; TranslateControlText translates from it to
	/// currentLanguage, and only a completed TranslateForm pass sets it to currentLanguage.
	/// </summary>
	NSLanguages prevLanguage=NSLanguages.English;

	/// <summary>
	/// Holds the form's name only while TranslateForm runs and is cleared afterwards.
	/// </summary>
	string formName="";


	/// <summary>
	/// Cached translation table; null means the next DS access rebuilds it from XMLFileName.
	/// </summary>
	DataSet dsPrivate=null;

	/// <summary>
	/// When true, TranslateText returns unmatched text as it is instead of opening AskMeaningForm.
	/// </summary>
	internal bool dontAsk=false;
	/// <summary>
	/// While true, the CurrentLanguage and DontAskMeaningsNow setters ignore new values, and
	/// NSRefresh copies both from NSTranslatorSettings.
	/// </summary>
	bool useGlobalSettings=false;
	bool enabledMenu=true;
	/// <summary>
	/// Set by NSRefresh while global settings are copied, so the TranslateForm call inside the
	/// CurrentLanguage setter returns early and the form is translated only once afterwards.
	/// </summary>
	bool dontTranslate=false;
	/// <summary>
	/// Re-entry guard: a TranslateForm call made while a pass on this instance is running returns
	/// at once.
	/// </summary>
	bool inFormTranslation=false;
	/// <summary>
	/// Empty until UseXMLFile sets it or XMLFileName derives it.
	/// </summary>
	string xmlfilename="";
	bool visible=true;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.ContextMenu contextMenu1;
	private System.Windows.Forms.MenuItem menuItem2;
	private System.Windows.Forms.MenuItem menuItem1;
	private System.Windows.Forms.MenuItem menuItem3;
	private System.Windows.Forms.MenuItem menuItem4;
	private System.Windows.Forms.MenuItem menuItem5;
	private System.Windows.Forms.MenuItem menuItem6;
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.Container components = null;

	public NSTranslator()
	{
		loaded=false;
		// This call is required by the Windows.Forms Designer.
		InitializeComponent();

		// The Language submenu at index 3 is rebuilt with one radio item per enum name in
		// declaration order. menuItem5_Click casts an item's Index back to NSLanguages, and redraw
		// checks item (int)currentLanguage, so the enum values must run 0, 1, 2… in this order.
		string[] st=Enum.GetNames(typeof(NSLanguages));
		contextMenu1.MenuItems[3].MenuItems.Clear();
		foreach(string s in st)
		{	
			MenuItem m=contextMenu1.MenuItems[3].MenuItems.Add(s,new EventHandler(menuItem5_Click));
			m.RadioCheck= true;
		}
	}

	/// <summary>
	/// Switches to another translation file; disposing and clearing the cached DataSet makes the
	/// next DS access load the new file. Passing "" lets XMLFileName derive the default name again.
	/// </summary>
	public void UseXMLFile(string fileName)
	{
		xmlfilename=fileName;
		if(this.dsPrivate!=null) 
			this.dsPrivate.Dispose();
		dsPrivate=null;
	}


	public string XMLFileName
	{
		get
		{
			// The name is derived once, from the direct parent (not necessarily the form), and
			// cached. For example, a parent named MainForm gives NSTranslateMainForm.xml in the
			// executable's folder. With no parent and no file set, "" is returned.
			if(xmlfilename=="" && this.Parent !=null)
			{
				string filename="NSTranslate"+this.Parent.Name+".xml";
				string progpath=System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
				xmlfilename=System.IO.Path.Combine(progpath, filename);
				xmlfilename=System.IO.Path.GetFullPath(xmlfilename);
			}
			return xmlfilename;
		}
	}
	public bool UseGlobalSettings
	{
		get
		{
			return useGlobalSettings;
		}
		set
		{
			useGlobalSettings=value;
			// useGlobalSettings is cleared for a moment so that the setters called by
			// getGlobalSettings accept the global values; it is then set again.
			if(useGlobalSettings)
			{
				useGlobalSettings=false;
				getGlobalSettings();
				useGlobalSettings=true;
			}
			NSRefresh();
		}
	}
	private void getGlobalSettings()
	{		
		// Returns without change when the executable path contains devenv.exe, so a design-time
		// host leaves the control's own values alone.
		if(System.Windows.Forms.Application.ExecutablePath.ToLower().IndexOf("devenv.exe")!=-1) 
			return;
		this.CurrentLanguage=NSTranslatorSettings.CurrentLang;
		this.DontAskMeaningsNow=NSTranslatorSettings.DontAskMeaning;
		redraw();
	}
	public bool EnabledMenu
	{
		get
		{
			return enabledMenu;
		}
		set
		{
			enabledMenu=value;
			// Both the label and the control need the menu removed or attached, because the label
			// fills the control.
			if(enabledMenu==false)
			{
				this.label1.ContextMenu=null;
				this.ContextMenu=null;
			}
			else
			{
				this.label1.ContextMenu=this.contextMenu1;
				this.ContextMenu=this.contextMenu1;
			}
		}
	}
	public NSLanguages MainLanguage
	{
		get
		{
			return mainLanguage;
		}
		set
		{
			mainLanguage=value;
		}
	}
	public NSLanguages CurrentLanguage
	{
		get
		{
			return currentLanguage;
		}
		set
		{
			// Under global settings the new value is dropped, but TranslateForm and redraw still
			// run.
			if(!useGlobalSettings)
			{
				prevLanguage=currentLanguage;
				currentLanguage=value;
			}
			TranslateForm();
			redraw();
		}
	}
	public string CurrentShortDateFormat
	{
		get
		{
			// Only Farsi uses the Farsi pattern; every other language uses the English one. The
			// day name, commas and spaces are stripped, so "dddd, MM/dd/yyyy" becomes "MM/dd/yyyy"
			// and "dddd, yyyy/MM/dd" becomes "yyyy/MM/dd".
			string s=CurrentLanguage==NSLanguages.Farsi ? NSTranslatorSettings.FarsiFormatStr : NSTranslatorSettings.EnglishFormatStr;
			s=s.Replace("dddd","");
			s=s.Replace(",","");
			s=s.Replace(" ","");
			return s;
		}
	}
	public string CurrentLongDateFormat
	{
		get
		{
			string s=CurrentLanguage==NSLanguages.Farsi ? NSTranslatorSettings.FarsiFormatStr : NSTranslatorSettings.EnglishFormatStr;
			return s;
		}
	}
	/// <summary>
	/// Does nothing while disabled or before Act. If global settings are on, it pulls them in with
	/// translation suppressed, then translates the form exactly once and updates the menu and
	/// label.
	/// </summary>
	public void NSRefresh()
	{
		if(!this.Enabled) 
			return;
		if(!loaded) 
			return;
		this.dontTranslate=true;
		if(useGlobalSettings) 
			getGlobalSettings();
		dontTranslate=false;
		this.TranslateForm();
		this.redraw();
	}
	public void redraw()
	{
		// Menu indices follow InitializeComponent: 2 is Use Global Settings, 3 is Language, 4 is
		// Dont Ask Meaning. Under global settings the language items and Dont Ask Meaning are
		// disabled, because their setters would ignore changes.
		contextMenu1.MenuItems[4].Enabled=!UseGlobalSettings;

		foreach(MenuItem m in contextMenu1.MenuItems[3].MenuItems)
		{
			m.Enabled=!UseGlobalSettings;
			m.Checked=false;
		}
		contextMenu1.MenuItems[3].MenuItems[(int)currentLanguage].Checked=true;
		contextMenu1.MenuItems[2].Checked=UseGlobalSettings;
		contextMenu1.MenuItems[4].Checked=DontAskMeaningsNow;

		// Shows the first two letters of the enum name, so English becomes "En"; enum names need
		// at least two characters.
		this.label1.Text=this.currentLanguage.ToString().Substring(0,2);
		this.label1.Top=0;
		this.label1.Left=0;
		// The control is shrunk to the label's size.
		this.Height=this.label1.Height;
		this.Width=this.label1.Width;
	}
	public bool DontAskMeaningsNow
	{
		get
		{
			return dontAsk;
		}
		set
		{
			if(!useGlobalSettings)
				dontAsk=value;
			this.redraw();
		}
	}

	#region Private Methods ------------------------------------------------------------------------------------------------------
	#region Property of class

	DataSet DS
	{
		get
		{
			if(dsPrivate==null)
				fillDataset();
			return dsPrivate;
		}
	}
	#endregion

	/// <summary>
	/// Translates the nearest containing Form from prevLanguage to currentLanguage. It returns
	/// early while disabled, before Act, during NSRefresh's settings copy, with no form, or when a
	/// pass is already running. When it returns early, prevLanguage is left unchanged, so the next
	/// pass still translates from the older language.
	/// </summary>
	void TranslateForm()
	{
		if(!this.Enabled)
			return;
		if(!loaded)
			return;
		if(this.dontTranslate) 
			return;
		// The form is the nearest containing Form, even when the parent is a panel or group box.
		Form f=this.FindForm();
		if(f==null) 
			return;
		if(inFormTranslation) 
			return;
		inFormTranslation=true;
		f.SuspendLayout();
		formName=f.Name;
		// The form takes the translator's font.
		f.Font=this.Font;
		ArrayList controls;
		ArrayList contextMenus;
		ArrayList contextMenuStrips;
		GetFormComponents(f, out controls,out contextMenus,out contextMenuStrips);

		// Layout is mirrored only when the direction actually changes. For example, English to
		// Farsi goes from RightToLeft.No to Yes and mirrors, while a move between two non-English
		// languages does not.
		TranslateControls(f, controls, (Direction(currentLanguage)!=Direction(prevLanguage)));
		
		//translate form menus File, Edit...
		MainMenu fMainMenu=f.Menu;
		TranslateMenu(fMainMenu);
		foreach(ContextMenu cm in contextMenus)
			TranslateMenu(cm);		

		MenuStrip fMainMenuStrip=f.MainMenuStrip;
		TranslateMenuStrip(fMainMenuStrip);

		foreach(ContextMenuStrip cm in contextMenuStrips)
			TranslateContexMenuStrip(cm);		
		
		formName="";
		// Recorded after the pass so that the next pass translates from the language now shown.
		prevLanguage=currentLanguage;
		inFormTranslation=false;
		f.ResumeLayout();
	}

	public RightToLeft Direction(NSLanguages lang)
	{
		// English is the only left-to-right language; every other value gives RightToLeft.Yes.
		if(lang==NSLanguages.English) 
			return RightToLeft.No;
		else return RightToLeft.Yes;
	}
	void TranslateMenuItem(MenuItem mi)
	{
		if(mi==null) 
			return;
		// Menu item text serves both as the text and as the controlname key, so a lookup matches a
		// row keyed by that same text, or else a shared row with an empty controlname.
		mi.Text=TranslateControlText(mi.Text,mi.Text);
		foreach(MenuItem mmi in mi.MenuItems)
			TranslateMenuItem(mmi);
	}
	void TranslateMenu(Menu menu)
	{
		if(menu==null) 
			return;
		foreach(MenuItem mi in menu.MenuItems)
			TranslateMenuItem(mi);
	}
	void TranslateMenuStripItem(ToolStripMenuItem mi)
	{
		if(mi==null) 
			return;
		mi.Text=TranslateControlText(mi.Text,mi.Text);
		// Only ToolStripMenuItem children are descended into; separators and other item types are
		// skipped.
		foreach(ToolStripItem mmi in mi.DropDownItems)
			if(mmi is ToolStripMenuItem)
				TranslateMenuStripItem(mmi as ToolStripMenuItem);
	}
	void TranslateMenuStrip(MenuStrip menu)
	{
		if(menu==null) 
			return;
		foreach(ToolStripItem mi in menu.Items)
			TranslateMenuStripItem(mi as ToolStripMenuItem);
	}
	void TranslateContexMenuStrip(ContextMenuStrip menu)
	{
		if(menu==null) 
			return;
		foreach(object mi in menu.Items)
			TranslateMenuStripItem(mi as ToolStripMenuItem);
	}
	/// <summary>
	/// Recursively translates a control and its children, using the control's Name as the
	/// controlname key. toolTips holds the form's ToolTip components; changeRightToLeft requests
	/// mirroring of position, docking and anchors.
	/// </summary>
	void TranslateControls(Control control, ArrayList toolTips, bool changeRightToLeft)
	{
		if(control==null) 
			return;
		//Translate text of all control
		if(!(control is DateTimePicker) && !(control is MonthCalendar))
			control.Text=TranslateControlText(control.Text, control.Name);

		control.RightToLeft=Direction(currentLanguage);
		if(changeRightToLeft && control!=control.TopLevelControl) 						
		{
			// Mirrors the position inside the parent's client area. For example, with a parent
			// width of 300, Left 20 and Width 50, the new Left is 300-20-50=230. The top-level
			// form is excluded because it has no parent to mirror within.
			control.Left = control.Parent.ClientSize.Width - control.Left - control.Width;

			// Left and Right docking are swapped; Top, Bottom and Fill are left as they are.
			if(control.Dock==DockStyle.Left)
				control.Dock=DockStyle.Right;
			else if(control.Dock==DockStyle.Right)
				control.Dock=DockStyle.Left;
			else if(control.Dock==DockStyle.None)
			{
				AnchorStyles resTop=(control.Anchor & AnchorStyles.Top);
				AnchorStyles resBottom=(control.Anchor & AnchorStyles.Bottom);

				AnchorStyles resLeft=(control.Anchor & AnchorStyles.Left);
				AnchorStyles resRight=(control.Anchor & AnchorStyles.Right);
				// An anchor on one horizontal side only is moved to the other side, so Top|Left
				// becomes Top|Right. Anchors on both sides or neither are kept.
				if(resLeft!=AnchorStyles.Left && resRight==AnchorStyles.Right)
				{
					resRight=AnchorStyles.None;
					resLeft=AnchorStyles.Left;
				}
				else if(resLeft==AnchorStyles.Left && resRight!=AnchorStyles.Right)
				{
					resLeft=AnchorStyles.None;
					resRight =AnchorStyles.Right;
				}
				control.Anchor=resTop|resLeft|resRight|resBottom;
			}	
		}
		if(control is ListBox || control is CheckedListBox)
		{
			// CheckedListBox derives from ListBox, so one cast covers both. Each item is replaced
			// by its translated ToString, so non-string items become strings.
			ListBox lb=(ListBox)control;
			for(int i=0;i<lb.Items.Count;i++)
				lb.Items[i]=TranslateControlText(lb.Items[i].ToString(),lb.Name);
		}
		else if(control is ComboBox)
		{
			ComboBox lb=(ComboBox)control;
			for(int i=0;i<lb.Items.Count;i++)
				lb.Items[i]=TranslateControlText(lb.Items[i].ToString(),lb.Name);
		}
		else if(control is TabControl)
		{
			TabControl tc=(TabControl)control;

			tc.RightToLeftLayout=(tc.RightToLeft==RightToLeft.Yes);
		}
		else if(control is ListView)
		{
			ListView lv=(ListView)control;
			
			lv.RightToLeftLayout=(lv.RightToLeft==RightToLeft.Yes);
			
			for(int i=0;i<lv.Columns.Count;i++) 
			{
				lv.Columns[i].Text=TranslateControlText(lv.Columns[i].Text,lv.Name);
			}

			// Every subitem is translated, including index 0, which holds the item's own text.
			for(int j=0;j<lv.Items.Count;j++) 
			{
				for(int k=0;k<lv.Items[j].SubItems.Count;k++)
					lv.Items[j].SubItems[k].Text=TranslateControlText(lv.Items[j].SubItems[k].Text,lv.Name);
			}
		}
		else if(control is DataGrid)
		{
			DataGrid dg=(DataGrid)control;
			dg.CaptionText=TranslateControlText(dg.CaptionText,dg.Name);
		}
		else if(control is DataGridView)
		{
			DataGridView dg=(DataGridView)control;
			
			foreach(DataGridViewColumn dc in dg.Columns)
			{
				dc.HeaderText=TranslateControlText(dc.HeaderText,dg.Name);
			}
			if(changeRightToLeft)
			{
				// Reverses the column display order: columns shown A,B,C (DisplayIndex 0,1,2) are
				// gathered by DisplayIndex and then shown as C,B,A.
				DataGridViewColumn[] cols=new DataGridViewColumn[dg.ColumnCount];
				foreach(DataGridViewColumn dc in dg.Columns)
					cols[dc.DisplayIndex]=dc;
				for(int i=0;i<cols.Length;i++)
					cols[cols.Length-1-i].DisplayIndex=i;
			}
			
		}
		else if(control is ToolBar)
		{
			ToolBar tb=(ToolBar)control;
			foreach(ToolBarButton tbb in tb.Buttons)
			{
				tbb.Text=TranslateControlText(tbb.Text,tb.Name);
				tbb.ToolTipText=TranslateControlText(tbb.ToolTipText,tb.Name);
			}
		}
		else if(control is StatusBar)
		{
			StatusBar sb=(StatusBar)control;
			foreach(StatusBarPanel sbp in sb.Panels)
			{
				sbp.Text=TranslateControlText(sbp.Text,sb.Name);
				sbp.ToolTipText=TranslateControlText(sbp.ToolTipText,sb.Name);
			}
		}
		else if(control is TreeView)
		{
			TreeView tv=(TreeView)control;
			
			tv.RightToLeftLayout=(tv.RightToLeft==RightToLeft.Yes);
			
			for(int i=0;i<tv.Nodes.Count;i++) 
				TranslateTreeViewNodes(tv.Name,tv.Nodes[i]);

		}
		else if(control is NSCal)
		{
			((NSCal)control).NSRefresh();
		}
		else if(control is NSDatePicker)
		{
			((NSDatePicker)control).NSRefresh();
		}

		// Each collected ToolTip's text for this control is translated under the control's name.
		foreach(ToolTip t in toolTips)
			t.SetToolTip(control,TranslateControlText(t.GetToolTip(control),control.Name));
		// User controls, this one included, are not descended into, so their inner controls keep
		// their text and layout.
		if(!(control is UserControl))

			foreach(Control ctrl in control.Controls)
				TranslateControls(ctrl,toolTips, changeRightToLeft);
	}
	/// <summary>
	/// Every node in the tree is looked up under the TreeView's name.
	/// </summary>
	private void TranslateTreeViewNodes(string controlName,System.Windows.Forms.TreeNode root)
	{
		if(root==null) 
			return;
	
		root.Text=TranslateControlText(root.Text,controlName);
		for(int i=0;i<root.Nodes.Count;i++)
			TranslateTreeViewNodes(controlName, root.Nodes[i]);
	}

	/// <summary>
	/// Builds the schema (ControlName plus one string column per language name) before ReadXml, so
	/// the file's rows fill these columns. If the file is missing, the empty table is written out
	/// to create it. AcceptChanges marks every row as unchanged.
	/// </summary>
	void fillDataset()
	{
		dsPrivate=new DataSet();
		string[] st=Enum.GetNames(typeof(NSLanguages));
		DataTable dt=new DataTable();
		dt.Columns.Add("ControlName", typeof(String));
		foreach(string s in st)
			dt.Columns.Add(s, typeof(String));
		this.dsPrivate.Tables.Add(dt);
		if(System.IO.File.Exists(this.XMLFileName))
		{
			this.dsPrivate.ReadXml(this.XMLFileName);
		}
		else
		{
			this.WriteDatasetToXmlFile(this.dsPrivate, this.XMLFileName);
		}
		this.dsPrivate.AcceptChanges();			
	}

	/// <summary>
	/// Updates the to-language cell of the first row whose from-language column equals word for
	/// this controlName, or adds a new row. Each call rewrites the whole XML file.
	/// </summary>
	public void AddMeaning(string word, string controlName, string meaning, NSLanguages from, NSLanguages to)
	{
		DataTable dt=this.DS.Tables[0];
		// Quotes are doubled, so O'Neil appears as 'O''Neil' inside the filter literal.
		string find=from.ToString()+"=\'"+EscapeFilterValue(word)+"\'";
		find+=" and controlname = '"+EscapeFilterValue(controlName)+"'";
		DataRow[] dr= dt.Select(find);
		if(dr.Length!=0)
			dr[0][to.ToString()]=meaning;
		else
		{
			DataRow dr1=dt.NewRow();
			dr1[from.ToString()]=word;
			dr1["controlName"]=controlName;
			dr1[to.ToString()]=meaning;
			dt.Rows.Add(dr1);
		}
		DS.AcceptChanges();
		WriteDatasetToXmlFile(this.DS, this.XMLFileName);
	}
	
	
	void WriteDatasetToXmlFile(DataSet thisDataSet, string filename)
	{
		
		if(thisDataSet==null) 
		{
			return;
		}

		// FileMode.Create truncates an existing file; the XML is written as UTF-16
		// (Encoding.Unicode).
		System.IO.FileStream fstream = new System.IO.FileStream(filename,System.IO.FileMode.Create);
		System.Xml.XmlTextWriter xtw=new System.Xml.XmlTextWriter(fstream,System.Text.Encoding.Unicode);
		thisDataSet.WriteXml(xtw);
		xtw.Close();
	}
		static string EscapeFilterValue(string value)
		{
			// Doubles single quotes for a DataTable.Select literal; null passes through.
			return value==null ? value : value.Replace("'","''");
		}
		private string TranslateText(string text, string controlName, NSLanguages frLang, NSLanguages toLang)
		{
			// The global DontTranslateText switch, blank text and equal languages all return the
			// input unchanged.
			if(NSTranslatorSettings.DontTranslateText) 
				return text;

			if(text.Trim()=="") 
				return text;
			if(frLang==toLang) 
				return text;

			// Single quotes become double quotes before the lookup, and unmatched text is returned
			// in this changed form.
			text=text.Replace("\'","\"");
			DataTable dt=this.DS.Tables[0];
			string find=frLang.ToString()+"=\'"+text+"\' and controlname = '"+EscapeFilterValue(controlName)+"'";
			DataRow[] dr= dt.Select(find);
			// Rows with an empty controlname act as shared entries. For example, "OK" on button1
			// with no button1 row falls back to a row whose controlname is ''.
			if(dr.Length==0 && controlName!="")
			{
				find=frLang.ToString()+"=\'"+text+"\' and controlname = ''";
				dr= dt.Select(find);
			}
			// A matching row whose target cell is empty counts as missing.
			if(dr.Length!=0 && dr[0][toLang.ToString()].ToString()!="")
			{
				string ret=dr[0][toLang.ToString()].ToString();
				return ret;
			}
			else
			{
				if(!this.dontAsk)
				{
				return  AskMeaning(text, controlName, frLang, toLang);
				}
				else
					return text;
			}

		}
		/// <summary>
		/// Control texts are taken to be in prevLanguage, the language of the last completed pass.
		/// </summary>
		private string TranslateControlText(string text, string controlName)
		{
			return TranslateText(text,controlName,this.prevLanguage, this.currentLanguage);
		}
		public string NSTT(string text)
		{
			return NSTT(text,"");
		}
		/// <summary>
		/// For strings in code written in mainLanguage; group plays the role of controlname, and ""
		/// uses only the shared rows.
		/// </summary>
		public string NSTT(string text, string group)
		{
			return TranslateText(text,group,this.mainLanguage,this.CurrentLanguage);
		}
		/// <summary>
		/// Shows a modal dialog; on OK the entered meaning is returned, and otherwise the word
		/// comes back unchanged.
		/// </summary>
		private string AskMeaning(string word, string controlname, NSLanguages from, NSLanguages to)
		{
			AskMeaningForm aForm=new AskMeaningForm(this,word,controlname, from, to);
			string ret=word;
			DialogResult res=aForm.ShowDialog();
			if(res==DialogResult.OK)
				ret=aForm.cMeaning.Text;
			aForm.Dispose();
			return ret;

		}
		/// <summary>
		/// Finds components by reflection over the form's instance fields whose declared type is
		/// exactly ToolTip, ContextMenu or ContextMenuStrip. Components not held in such fields are
		/// not found.
		/// </summary>
		void GetFormComponents(Form form, out ArrayList toolTips, out ArrayList contextMenus, out ArrayList contextMenuStrips1)
		{
			
			toolTips=new ArrayList();
			contextMenus=new ArrayList();
			contextMenuStrips1=new ArrayList();
			Type t=form.GetType();
			FieldInfo[] fi= t.GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance );
			foreach(FieldInfo f in fi)
			{
				if(f.FieldType.FullName=="System.Windows.Forms.ToolTip")
					toolTips.Add(f.GetValue(form));
				else if(f.FieldType.FullName=="System.Windows.Forms.ContextMenu")
					contextMenus.Add(f.GetValue(form));
				else if(f.FieldType.FullName=="System.Windows.Forms.ContextMenuStrip")
					contextMenuStrips1.Add(f.GetValue(form));
			}
			return ;
		}
		/// <summary>
		/// True when the control's type has an instance property of that name, public or not.
		/// </summary>
		private bool HasProperty(Control control, string fieldName)
		{
			Type t=control.GetType();
			PropertyInfo pi = t.GetProperty(fieldName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance );
			return pi!=null;
		}



		#endregion
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Blue;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(24, 22);
			this.label1.TabIndex = 0;
			this.label1.Text = "En";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label1.Click += new System.EventHandler(this.label1_Click);
			this.label1.DoubleClick += new System.EventHandler(this.label1_DoubleClick);
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.menuItem2,
																						  this.menuItem1,
																						  this.menuItem3,
																						  this.menuItem4,
																						  this.menuItem6});
			this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.Text = "Translation Table";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 1;
			this.menuItem1.Text = "Translation Settings";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.Text = "Use Global Settings";
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click_1);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 3;
			this.menuItem4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuItem5});
			this.menuItem4.Text = "Language";
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 0;
			this.menuItem5.Text = "";
			this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 4;
			this.menuItem6.Text = "Dont Ask Meaning";
			this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
			// 
			// NSTranslator
			// 
			this.ContextMenu = this.contextMenu1;
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "NSTranslator";
			this.Size = new System.Drawing.Size(320, 208);
			this.Resize += new System.EventHandler(this.NSTranslator_Resize);
			this.Load += new System.EventHandler(this.NSTranslator_Load);
			this.ResumeLayout(false);

		}
		#endregion
	#region Events
		private void label1_Click(object sender, System.EventArgs e)
		{
		}
	
		private void contextMenu1_Popup(object sender, System.EventArgs e)
		{
		
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			// Opens the translation table editor on the loaded DataSet.
			TranslationTableForm tForm=new TranslationTableForm(this.DS, xmlfilename);
			tForm.ShowDialog();
		}

		private void label1_DoubleClick(object sender, System.EventArgs e)
		{
		}
		#endregion

		private void menuItem3_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			// Opens the global settings file in notepad, waits until it closes, then refreshes.
			// Any exception is swallowed.
			System.Diagnostics.Process p= new System.Diagnostics.Process();
			try
			{
				p.StartInfo.FileName="notepad.exe";
				p.StartInfo.Arguments=NSTranslatorSettings.DefaultSavePath();
				p.Start();
				p.WaitForExit();
				NSRefresh();
			}
			catch
			{
			}

		}
		/// <summary>
		/// Must be called once the host form is ready; it enables translation and runs the first
		/// refresh.
		/// </summary>
		public void Act()
		{
			loaded=true;
			NSRefresh();
		}
		private void NSTranslator_Load(object sender, System.EventArgs e)
		{
			redraw();

		}
		private void menuItem5_Click(object sender, System.EventArgs e)
		{
			// The clicked item's Index is the enum value, as set up in the constructor.
			this.CurrentLanguage=(NSLanguages)((MenuItem)sender).Index;
		}

		private void menuItem3_Click_1(object sender, System.EventArgs e)
		{
			// Toggles against the item's Checked state, which redraw keeps in step with
			// UseGlobalSettings.
			this.UseGlobalSettings=!((MenuItem)sender).Checked;
		}

		private void menuItem6_Click(object sender, System.EventArgs e)
		{
			this.DontAskMeaningsNow=!((MenuItem)sender).Checked;
		}

		private void NSTranslator_Resize(object sender, System.EventArgs e)
		{
			this.Height=this.label1.Height;
			this.Width=this.label1.Width;

		}
		/// <summary>
		/// Hides Control.Enabled, so the setter's refresh runs only when it is called through an
		/// NSTranslator reference.
		/// </summary>
		new public bool Enabled
		{
			get
			{
				return base.Enabled;
			}
			set
			{
				base.Enabled=value;
				this.NSRefresh();
			}
		}
		new public bool Visible
		{
			get
			{
				return visible;
			}
			set
			{
				visible=value;
				base.Visible=value;
				redraw();
			}
		}
		public bool SetInputLanguage()
		{
			return SetInputLanguage(currentLanguage);
		}
/// <summary>
/// Set keyboard input language, if supported in current installation of windows.
/// Some versions of windows(like win xp) have international input language support 
/// and others (like win 2k or nt) have no such support.(see microsoft support)
/// </summary>
/// <param name="lang"></param>
/// <returns></returns>
		public bool SetInputLanguage(NSLanguages lang)
		{
			return SetInputLang(lang);
		}
		/// <summary>
		/// Looks for the lowercased enum name inside each installed input language's culture
		/// English name, searching for "persian" in place of Farsi. The first match becomes current
		/// and true is returned; otherwise the default input language is restored and false is
		/// returned.
		/// </summary>
		public static bool SetInputLang(NSLanguages lang)
		{
			string s=lang.ToString().ToLower();
			if(lang==NSLanguages.Farsi) 
				s="persian";
			foreach(System.Windows.Forms.InputLanguage il in System.Windows.Forms.InputLanguage.InstalledInputLanguages)
				if(il.Culture.EnglishName.ToLower().IndexOf(s)!=-1)
				{
					System.Windows.Forms.Application.CurrentInputLanguage=il;
					return true;
				}
			System.Windows.Forms.Application.CurrentInputLanguage=System.Windows.Forms.InputLanguage.DefaultInputLanguage;
			return false;
		
		}
	}
}
