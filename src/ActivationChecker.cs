/*
 * Gates features behind passphrases. Each check method opens a modal ActivationDialog, waits for
 * it to close, then compares the shared passphrase with a code from AppState.Settings or with a
 * caller-supplied string. IsUnlocked skips the dialog and only reports a settings flag. The
 * passphrase field is static, so every instance reads and writes one value.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

internal sealed class ActivationChecker
{
    public ActivationChecker() { }



    #region حماية
    /// <summary>
    /// تمرير عبارة المرور للتحقق منها
    /// </summary>
    private static string passphrase = string.Empty;
    /// <summary>
    /// Writes the static field, so the new value is seen by every ActivationChecker instance.
    /// </summary>
    public void SetPassphrase(string a)
    {
        passphrase = a;
    }
    public string GetPassphrase() { return passphrase; }
    /// <summary>
    /// Only the array's length matters: an empty array opens the default dialog, and any non-empty
    /// array opens the one built with true. ShowDialog blocks until the dialog closes.
    /// </summary>
    public void RequestPassphrase(bool[] b)
    {
        if (b.Length == 0)
        {
            ActivationDialog f = new ActivationDialog();
            f.ShowDialog();
        }
        else
        {
            ActivationDialog f = new ActivationDialog(true);
            f.ShowDialog();
        }
    }
    public bool IsUnlocked()
    {
        if (AppState.Settings.Option54)
            return true;
        else
            return false;
    }
    public bool CheckPrimaryPassphrase()
    {
        RequestPassphrase(new bool[] { });
        // The comparison runs only after the modal dialog has closed, so it reads whatever
        // passphrase holds at that point; string == is ordinal and case-sensitive.
        if (AppState.Settings.Text4.ToString() == GetPassphrase())
            return true;
        else
            return false;
    }
    public bool CheckPassphrase(string a)
    {
        // Still shows the dialog, but compares against the caller's a instead of a stored settings
        // code.
        RequestPassphrase(new bool[] { });
        if (a == GetPassphrase())
            return true;
        else
            return false;
    }
    /// <summary>
    /// The Text1 code is tested before Text2, so if both match, the configured Amount1 wins over 100. GSM
    /// is assigned on every path and is 0 whenever the result is false.
    /// </summary>
    public bool CheckGsmPassphrase(out double GSM)
    {
        RequestPassphrase(new bool[] { });
        if (AppState.Settings.Text1.ToString() == GetPassphrase())
        {
            GSM = AppState.Settings.Amount1;
            return true;
        }
        else if (AppState.Settings.Text2.ToString() == GetPassphrase())
        {
            GSM = 100;
            return true;
        }
        else
        {
            GSM = 0;
            return false;
        }       
    }
    public bool CheckSecondaryPassphrase()
    {
        RequestPassphrase(new bool[] { });
        // Same dialog-then-compare pattern, against Text14.
        if (AppState.Settings.Text14.ToString() == GetPassphrase())
            return true;
        else
            return false;
    }
    public bool CheckTertiaryPassphrase()
    {
        RequestPassphrase(new bool[] { });
        if (AppState.Settings.Text15.ToString() == GetPassphrase())
            return true;
        else
            return false;
    }
    public bool CheckFourthPassphrase()
    {
        RequestPassphrase(new bool[] { });
        if (AppState.Settings.Text3.ToString() == GetPassphrase())
            return true;
        else
            return false;
    }
    #endregion

}
