/*
 * Declares a validation delegate over a WinForms Control, a permission-check contract, and a
 * transaction-detail contract that saves and restores state.
 */
using System;
using System.Windows.Forms;

namespace SyreVan
{
    public delegate bool NSValidateFunction(Control c);

    public interface IPermission
    {
        bool CanEdit(bool preCheck, bool showMsg);
        bool CanDelete();
        bool CanView();
    }

    public interface ITransDetail
    {
        void SaveCurrentState();
        void RestorePrevState();
        Int32 ID { get; set; }
    }
}
