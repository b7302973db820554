using System;
using System.ComponentModel;
using System.Windows.Forms;
using CyneVex;

namespace SyreVan
{
    /// <summary>
    /// Common base of the program's windows: the record key (kz), the result handed back to the
    /// caller, the error providers, the translator and the sort images of the list views. The
    /// form is filled (FillForm) when it is first shown, before its Load handlers run.
    /// </summary>
    public partial class clFormBase : Form
    {
        protected int kz = 0;
        protected object result = null;
        protected ErrorProvider errorProvider;
        protected NSErrorProvider nsErrorProvider;
        protected ImageList listviewTypeImageList;
        protected NSTranslator translator;
        private IContainer baseComponents;

        public clFormBase()
        {
            baseComponents = new Container();
            errorProvider = new ErrorProvider(baseComponents);
            errorProvider.RightToLeft = true;
            errorProvider.ContainerControl = this;
            nsErrorProvider = new NSErrorProvider(errorProvider);
            listviewTypeImageList = new ImageList(baseComponents);
            listviewTypeImageList.TransparentColor = System.Drawing.Color.Transparent;
            translator = new NSTranslator();
            translator.Name = "translator";
            translator.Visible = false;
            Controls.Add(translator);
            KeyPreview = true;
        }

        /// <summary>Filled in by the form: loads the record kz into the controls.</summary>
        protected virtual void FillForm()
        {
        }

        /// <summary>Parameters handed to an already open (single instance) form.</summary>
        public virtual void SetParams(object[] p)
        {
        }

        /// <summary>Shows the wait state while a report loads: busy cursor, the control disabled.</summary>
        public void Wait(Control c)
        {
            clNotifications.Instance.Waiting(true);
            if (c != null) c.Enabled = false;
            Cursor = Cursors.WaitCursor;
        }

        public void UnWait()
        {
            Cursor = Cursors.Default;
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!DesignMode)
                FillForm();
            base.OnLoad(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && baseComponents != null)
                baseComponents.Dispose();
            base.Dispose(disposing);
        }
    }
}
