/*
 * Wraps standard message boxes and routes child-form opening through the Dashboard, clearing
 * shared selection ids when a "new" form is opened.
 */
using Billing_Win_App.UI_Forms;
using System.Windows.Forms;

namespace Billing_Win_App.Utils;

internal static class FormHelper
{
    /// <summary>
    ///  Open child Form.
    /// </summary>
    /// <param name="parentForm">Dashboard</param>
    /// <param name="childForm">Child Form</param>
    public static void OpenChildForm(Form parentForm, Form childForm, string formTitle, bool resetTitleLocation = true, bool setTitleToDefaultLocation = false)
    {
        // The pattern both checks the type and binds dashboard. Any other parent shows an error
        // box and opens nothing.
        if (parentForm is not Dashboard dashboard)
        {
            FormHelper.ShowMsgFailedBox(SD.errorSomethingWentWrong, SD.textInternalErrorOccurred);
            return;
        }
        // A title containing SD.textNew clears the shared ProductId and CustomerId before the
        // child opens, so it starts with no selection. InvoiceId is left as it is.
        if (formTitle.Contains(SD.textNew))
        {
            GlobalSD.ProductId = null;
            GlobalSD.CustomerId = null;
        }
        dashboard.OpenChildForm(formTitle, childForm, false, resetTitleLocation, setTitleToDefaultLocation);
    }

    /// <summary>
    /// This shows Yes and No buttons with a warning icon. Callers compare the result with
    /// DialogResult.Yes.
    /// </summary>
    public static DialogResult ShowMsgConfirmBox(string confirmMessage, string headerText)
    {
        return MessageBox.Show(confirmMessage, headerText, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
    }

    public static DialogResult ShowMsgSuccessBox(string successMessage, string headerText)
    {
        return MessageBox.Show(successMessage, headerText, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    public static DialogResult ShowMsgFailedBox(string failedMessage, string headerText)
    {
        return MessageBox.Show(failedMessage, headerText, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}
