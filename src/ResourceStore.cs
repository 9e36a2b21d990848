/*
 * Reads and writes values under one registry subkey, by default SOFTWARE\ followed by the
 * upper-cased product name beneath HKEY_LOCAL_MACHINE; setters can replace both the root and the
 * subkey path. ReadValue and WriteValue upper-case value names. Each operation catches exceptions
 * and returns null, false or 0 instead, showing the exception text in a message box only when
 * showErrors is true.
 */
using System;
using System.Windows.Forms;
using System.Media;
using Microsoft.Win32;

public sealed class ResourceStore
{
    private bool showErrors = false;
    /// <summary>
    /// Path relative to baseRegistryKey; SetAppKeyName replaces it.
    /// </summary>
    private string subKey = "SOFTWARE\\" + Application.ProductName.ToUpper();
    private RegistryKey baseRegistryKey = Registry.LocalMachine;

    public ResourceStore()
    {
    }

    public bool GetShowErrors()
    {
        return showErrors;
    }

    public void SetShowErrors(bool value)
    {
        showErrors = value;
    }

    public string GetAppKeyName()
    {
        return subKey;
    }

    public void SetAppKeyName(string value)
    {
        subKey = value;
    }

    public RegistryKey GetRootKey()
    {
        return baseRegistryKey;
    }

    public void SetRootKey(RegistryKey value)
    {
        baseRegistryKey = value;
    }

    public string ReadValue(string keyName)
    {
        RegistryKey
			Reg = baseRegistryKey.OpenSubKey(subKey);

        // A missing subkey returns null without any message, the same result as a missing value.
        if (Reg == null)
            return null;

        try
        {
            // A value stored with a non-string type makes the cast throw; the catch turns that
            // into null as well.
            return (string)Reg.GetValue(keyName.ToUpper());
        }
        catch (Exception e)
        {
            ShowErrorMessage(e, "Error reading key value " + keyName.ToUpper());
            return null;
        }
    }

    public bool WriteValue(string keyName, object value)
    {
        try
        {
            // CreateSubKey opens the subkey, or creates it when it is missing, so writing works on
            // first run.
            RegistryKey Reg = baseRegistryKey.CreateSubKey(subKey);
            Reg.SetValue(keyName.ToUpper(), value);
            return true;
        }
        catch (Exception e)
        {
            ShowErrorMessage(e, "Error writing key value " + keyName.ToUpper());
            return false;
        }
    }

    public bool DeleteValue(string keyName)
    {
        try
        {
            // Also creates the subkey if it is absent; deleting a value that does not exist
            // throws, which is reported and returns false.
            RegistryKey Reg = baseRegistryKey.CreateSubKey(subKey);

            if (Reg == null)
                return true;

            Reg.DeleteValue(keyName);
            return true;
        }
        catch (Exception e)
        {
            ShowErrorMessage(e, "Error deleting subkey " + subKey);
            return false;
        }
    }

    public bool DeleteAppKey()
    {
        try
        {
            RegistryKey Reg = baseRegistryKey;

            // Deletion is skipped when the subkey is absent, so calling this twice still returns
            // true.
            if (Reg.OpenSubKey(subKey) != null)
                Reg.DeleteSubKeyTree(subKey);

            return true;
        }
        catch (Exception e)
        {
            ShowErrorMessage(e, "Error deleting subkey " + subKey);
            return false;
        }
    }

    public int GetSubKeyCount()
    {
        try
        {
            RegistryKey Reg = baseRegistryKey.OpenSubKey(subKey);

            // An absent subkey counts as zero.
            if (Reg != null)
                return Reg.SubKeyCount;

            return 0;
        }
        catch (Exception e)
        {
            ShowErrorMessage(e, "Error retrieving subkey count of " + subKey);
            return 0;
        }
    }

    public int GetValueCount()
    {
        try
        {
            RegistryKey Reg = baseRegistryKey.OpenSubKey(subKey);

            if (Reg != null)
                return Reg.ValueCount;

            return 0;
        }
        catch (Exception e)
        {
            ShowErrorMessage(e, "Error retrieving key-values count of " + subKey);
            return 0;
        }
    }

    private void ShowErrorMessage(Exception ex, string message)
    {
        if (showErrors)
            MessageBox.Show(ex.Message, message, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

}
