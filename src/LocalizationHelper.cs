using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// A class which can be used to enable localization for a Windows Forms application.
/// </summary>
internal sealed class LocalizationHelper
{
    public LocalizationHelper()
    {
    }

    /// <summary>
    /// Force a form to use a certain language.  Save the form 
    /// as a resx file with the full name of the language as local setting,
    /// e.g. "Deutsch (Deutschland)"
    /// </summary>
    /// <param name="frm">The <see cref="Form"/> we are changing languages.</param> 
    /// <param name="sLanguage">The culture name we are changing languages to.</param> 
    public static void LocalizeForm(Form frm, string sLanguage)
    {
        // Throws if sLanguage is not a known culture name.
        CultureInfo ci = CultureInfo.GetCultureInfo(sLanguage);
        Thread.CurrentThread.CurrentUICulture = ci;
        ComponentResourceManager resources = new ComponentResourceManager(frm.GetType());

        // Children are applied before the form's own resource entry.
        ApplyResources(resources, frm, ci);
        resources.ApplyResources(frm, ResourceStrings.Decode(507006831), ci);
    }
	
    
    /// <summary>
    /// Recursively loop through all the control and its children
    /// controls and load a user-selected language
    /// </summary>
    /// <param name="resources">The <see cref="ComponentResourceManager"/> for the parent form.</param> 
    /// <param name="ctl">The form <see cref="Control"/> we are localizing.</param>
    /// <param name="culture">The <see cref="CultureInfo"/> we are changing languages to.</param> 
    private static void ApplyResources(ComponentResourceManager resources, Control ctl, CultureInfo culture)
    {
         // This is an exact type match, so a class derived from MenuStrip does not get its items
         // localized.
         if (ctl.GetType() == typeof(MenuStrip))
         {
            MenuStrip ms = (MenuStrip)ctl;
            ApplyResources(ms.Items, resources, culture);
         }

    	// Depth-first: a control's children are localized before the control, each keyed by its
    	// Name.
    	foreach (Control subCtl in ctl.Controls)
        {
            if (subCtl.GetType() == typeof(ToolStripSeparator))
                continue;

            ApplyResources(resources, subCtl, culture);
            resources.ApplyResources(subCtl, subCtl.Name, culture);
        }

        resources.ApplyResources(ctl, ctl.Name, culture);
    }

    /// <summary>
    /// Walks drop-down items recursively, skipping separators. Only exact ToolStripMenuItem
    /// instances are descended into.
    /// </summary>
    private static void ApplyResources(ToolStripItemCollection items, ComponentResourceManager resources, CultureInfo culture)
    {
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i].GetType() == typeof(ToolStripSeparator))
                continue;

            ToolStripItem menuItem = items[i];
           
            if (menuItem.GetType() == typeof(ToolStripMenuItem))
            {
                ToolStripMenuItem tsm = (ToolStripMenuItem)menuItem;
                ApplyResources(tsm.DropDownItems, resources, culture);
            }

            resources.ApplyResources(menuItem, menuItem.Name, culture);
        }
    }
}
