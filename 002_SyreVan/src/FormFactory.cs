/*
 * Resolves and shows the editing, selection and option forms for data classes. Each data type must
 * carry a FormsAttr naming its form types; GetAttr reads it once per type and caches it, and the
 * PropForm overloads build the form with Activator.CreateInstance, passing either id and readOnly
 * (plus optional parameters) or the object itself to a matching constructor. An object may instead
 * supply its own form through a public PropForm method found by reflection. A transaction whose id
 * matches the initial transaction reuses that form's single instance, and MakeVisible then shows a
 * form modally or modelessly.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Reflection;
using SyreVan.Controls;
using NSCommon;

namespace SyreVan
{
    class FormFactory
    {
        /// <summary>
        /// Per-type cache of FormsAttr lookups filled by GetAttr, so reflection over custom
        /// attributes runs once per type.
        /// </summary>
        static Dictionary<Type, FormsAttr> forms = new Dictionary<Type, FormsAttr>();

        /// <summary>
        /// Does not create a form: it reads the static Instance property of the attribute's
        /// SelectForm type, so that type must expose a static Instance of type T or the cast fails.
        /// </summary>
        public static T SelectForm<T>(Type classType) 
        {
            return (T)GetAttr(classType).SelectForm.GetProperty("Instance").GetValue(null, null);
        }

        public static Form PropForm<T>(int id, bool readOnly)
        {
            // The form type named in PropForm must have a constructor taking (int, bool) for the
            // id and read-only flag.
            return (Form)Activator.CreateInstance(GetAttr(typeof(T)).PropForm, new object[] { id, readOnly });
        }

        public static Form PropForm(NSCDBClass2 obj, int id, bool readOnly)
        {
            return PropForm(obj, id, readOnly, null);
        }

        public static Form PropForm(NSCDBClass2 obj, int id, bool readOnly, object propFormParams)
        {
			// Picks the first public method named PropForm with one parameter when no extra
			// parameters are given, or two when they are; an object's own PropForm takes priority
			// over the attribute's form type.
			MethodInfo m = Array.Find(obj.GetType().GetMethods(), x => x.Name == "PropForm" && x.GetParameters().Length == (propFormParams == null ? 1 : 2));
			if (m != null)
			{
				try
				{
					// A method returning something other than a Form yields null here rather than
					// falling back; any exception thrown by the call is swallowed and control
					// falls through to the attribute-based path below.
					if (propFormParams == null)
						return m.Invoke(obj, new object[] { readOnly }) as Form;
					else
						return m.Invoke(obj, new object[] { readOnly, propFormParams }) as Form;
				}
				catch { 
				}
			}

            // The id must be positive and equal InitialTransId for the shared initial-transaction
            // form to be reused instead of a new form being constructed.
            if (obj.GetType() == typeof(clTransaction) && id > 0 && id == fInitialTransaction.InitialTransId)
                return fInitialTransaction.Instance;
            else if (propFormParams == null)
                return (Form)Activator.CreateInstance(GetAttr(obj.GetType()).PropForm, new object[] { id, readOnly });
            else
                return (Form)Activator.CreateInstance(GetAttr(obj.GetType()).PropForm, new object[] { id, readOnly, propFormParams });

        }
        public static Form PropForm(Type T, int id, bool readOnly)
        {
            return PropForm(T, id, readOnly, null);
        }

        /// <summary>
        /// Same as the object overload without the reflection step, for callers that only know the
        /// type.
        /// </summary>
        public static Form PropForm(Type T, int id, bool readOnly, object propFormParams)
        {
            if (T == typeof(clTransaction) && id > 0 && id == fInitialTransaction.InitialTransId)
                return fInitialTransaction.Instance;
            else if (propFormParams == null)
                return (Form)Activator.CreateInstance(GetAttr(T).PropForm, new object[] { id, readOnly });
            else
                return (Form)Activator.CreateInstance(GetAttr(T).PropForm, new object[] { id, readOnly, propFormParams });
        }

        /// <summary>
        /// Passes the object itself rather than an id, so the form type needs an
        /// (object-compatible, bool) constructor.
        /// </summary>
        public static Form PropForm<T>(object obj, bool readOnly)
        {
            return (Form)Activator.CreateInstance(GetAttr(typeof(T)).PropForm, new object[] { obj, readOnly });
        }
        public static Form PropForm(clTransactionItem transactionItem)
        {
            // An on-account item whose OnAccountProp does not mark the same person always opens
            // fTransToAccountProp, whatever its FormsAttr says.
            if (transactionItem.Type == TransactionItemTypes.OnAccount && !(transactionItem as clTransOnAccount).OnAccountProp.TheSamePerson)
                return (Form)Activator.CreateInstance(typeof(fTransToAccountProp), new object[] { transactionItem });

            var cls = GetAttr(transactionItem.GetType()).PropForm;
            // A FormsAttr without a PropForm type gives null here; a type with no FormsAttr at all
            // throws inside GetAttr instead.
            if (cls == null) return null;
            return (Form)Activator.CreateInstance(cls, new object[] { transactionItem });
        }

        public static Form PropForm(Type T, object obj, bool readOnly)
        {
            return (Form)Activator.CreateInstance(GetAttr(T).PropForm, new object[] { obj, readOnly });
        }

        public static int OptionId<T>()
        {
            return GetAttr(typeof(T)).OptionsId;
        }

        private static FormsAttr GetAttr(Type T)
        {
            FormsAttr attr;

            if (!forms.TryGetValue(T, out attr))
            {
                // Inherit is false, so the attribute must be declared on the exact runtime type; a
                // subclass does not pick up its base class's FormsAttr.
                object[] attrs = T.GetCustomAttributes(typeof(FormsAttr), false);
                if (attrs == null || attrs.Length < 1)
                    throw new Exception(T.ToString() + " does not implement FormsAttr");
                    
                // Only the first attribute is used if several are present.
                attr = attrs[0] as FormsAttr;
                forms.Add(T, attr);

            }
            return attr;
        }

        /// <summary>
        /// A modal request hides any already visible instance first, because ShowDialog cannot be
        /// called on a form that is shown modelessly.
        /// </summary>
        public static DialogResult MakeReportFormVisible<T>(T form, bool dialog = false) where T : Form, IReportFormPro
        {
            if (form != null)
            {
                if (dialog)
                {
                    if(form.Visible)
                        form.Hide();
                    return form.ShowDialog();
                }
                else
                {
					// An already open form is restored if minimized and raised instead of being
					// shown a second time.
					if (form.Visible)
					{
						if(form.WindowState == FormWindowState.Minimized)
							form.WindowState = FormWindowState.Normal;
						form.BringToFront();
					}
					else
						form.Show(GlobalVars.MainForm);
                }
            }
            return DialogResult.None;
        }

		public static void MakeVisible(Form form)
		{
			MakeVisible(form, false);
		}

		/// <summary>
		/// Same behaviour as MakeReportFormVisible without the interface constraint; returns None
		/// for null forms and for every modeless show.
		/// </summary>
		public static DialogResult MakeVisible(Form form, bool dialog)
		{
			if (form != null)
			{
				if (dialog)
				{
					if (form.Visible)
						form.Hide();
					return form.ShowDialog();
				}
				else
				{
					if (form.Visible)
					{
						if (form.WindowState == FormWindowState.Minimized)
							form.WindowState = FormWindowState.Normal;
						form.BringToFront();
					}
					else
						form.Show(GlobalVars.MainForm);
				}
			}
			return DialogResult.None;
		}

    }
}
