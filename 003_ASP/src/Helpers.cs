/*
 * Depth-first searches of an ASP.NET control tree; the starting control itself is never tested.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;


public class Helpers
{
    public static Control findControl(string ID, Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            // Returns the first match in pre-order, checking a child before its descendants, or
            // null when no control has the ID.
            if (child.ID == ID) return child;

            Control ctrl = findControl(ID, child);

            if (ctrl != null) return ctrl;
        }
        return null;
    }

    public static void findControls(Type t, Control topControl, List<Control> list)
    {
        foreach (Control control in topControl.Controls)
        {
            // Matches on the exact type, so subclasses are skipped; matches are appended to the
            // caller's list and their own children are still searched.
            if (control.GetType() == t)
            {
                list.Add(control);

            }

            findControls(t, control, list);
        }

    }
}
