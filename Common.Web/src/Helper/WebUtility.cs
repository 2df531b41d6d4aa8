/*
 * Searches ASP.NET control trees for a control that matches an optional type and an optional ID.
 * Downward searches go depth-first from a start control. Upward searches climb the Parent or
 * NamingContainer chain. Every test goes through IsControl, where a null type or an empty ID
 * matches any control.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;


namespace Common.Web.Helper
{
  public class WebUtility
  {

    public static Control FindControlRecursive(Control FindControl, Type ControlType, string ControlID)
    {
      // The start control is tested before its children, so the result is the first match in
      // pre-order. A root that matches is returned even if a descendant would also match.
      if (IsControl(FindControl, ControlType, ControlID))
        return FindControl;
      
      foreach (Control control in FindControl.Controls)
      {
        Control NextLevel = FindControlRecursive(control, ControlType, ControlID);
        if (NextLevel != null)
          return NextLevel;
      }
      return null;
    }


    public static Control FindControlRecursive(Control FindControl, Type ControlType)
    {
      // An empty ID passes the IsNullOrEmpty check in IsControl, so only the type is compared.
      return FindControlRecursive(FindControl, ControlType, "");
    }


    public static Control FindControlRecursive(Control FindControl, string ControlID)
    {
      return FindControlRecursive(FindControl, null, ControlID);
    }


    public static ArrayList FindControlCollection(Control FindControl, Type ControlType)
    {
      return FindControlCollection(FindControl, ControlType, null);
    }

    public static ArrayList FindControlCollection(Control FindControl, Type ControlType, Type StopControlType)
    {
      ArrayList ControlCollection = new ArrayList();
      // The recursive walk fills this list in place, in pre-order.
      FindControlCollectionRecursive(ref ControlCollection, FindControl, ControlType, StopControlType);
      return ControlCollection;
    }

    private static void FindControlCollectionRecursive(ref ArrayList ControlCollection, Control FindControl, Type ControlType, Type StopControlType)
    {
      if (IsControl(FindControl, ControlType, null))
        ControlCollection.Add(FindControl);

      // A child of StopControlType is neither added nor descended into. The start control is never
      // checked against the stop type.
      foreach (Control ctrl in FindControl.Controls)
        if (StopControlType == null || !IsControl(ctrl, StopControlType, null))
          FindControlCollectionRecursive(ref ControlCollection, ctrl, ControlType, StopControlType);
    }

    public static Control FindControlUpwards(Control FindControl, Type ControlType, string ControlID)
    {
      return FindControlUpwardsRecursive(FindControl, FindControl, ControlType, ControlID);
    }

    private static Control FindControlUpwardsRecursive(Control FindControl, Control CurrentControl, Type ControlType, string ControlID)
    {
      // At each level, this control is tested first. Then its direct children are tested, skipping
      // the child the climb came from. Then the climb moves to the parent. Example: from a button
      // inside a panel, the search checks the button and its children, then the panel and the
      // panel's other children, then the panel's parent.
      if (IsControl(FindControl, ControlType, ControlID)) return FindControl;

      foreach (Control control in FindControl.Controls)
      {
        // only check the children directly; recursing into them can cause a stack overflow
        // (e.g. a ButtonColumn dynamically creates new instances of items we have already looked in)
        if (!control.Equals(CurrentControl) && IsControl(control, ControlType, ControlID)) return control;
      }
      if (FindControl.Parent != null)
      {
        return FindControlUpwardsRecursive(FindControl.Parent, FindControl, ControlType, ControlID);
      }
      return null;
    }


    public static Control FindNearestControl(Control FindControl, Type ControlType, string ControlID)
    {
      Control context = FindControl;
      Control obj = null;
      while (context != null)
      {
        // Each pass searches the whole subtree of the current naming container. That subtree
        // includes the one searched on the previous pass.
        obj = FindControlRecursive(context, ControlType, ControlID);
        if (obj != null)
        {
          break;
        }
        // At the top of the tree NamingContainer is null, so the loop ends and obj stays null.
        context = context.NamingContainer;
      }

      return obj;
    }


    public static Control FindParentControl(Control FindControl, Type ControlType, string ControlID)
    {
      Control CurrentControl = FindControl;
      // Locate a parent control of ControlType with an ID of ControlID
      while (CurrentControl != null)
      {
        // The start control itself is tested before any ancestor.
        if (IsControl(CurrentControl, ControlType, ControlID))
        {
          return CurrentControl;
        }
        CurrentControl = CurrentControl.Parent;
      }
      return null;
    }


    private static bool IsControl(Control FindControl, Type ControlType, string ControlID)
    {
      // Check if the current control matches the criteria provided for control type and control ID
      if (ControlType != null)
      {
        // IsInstanceOfType also accepts subclasses of ControlType.
        if (!ControlType.IsInstanceOfType(FindControl)) return false;
      }
      if (!string.IsNullOrEmpty(ControlID))
      {
        // This is exact, case-sensitive string equality with the control's ID.
        if (FindControl.ID != ControlID) return false;
      }
      return true;
    }
  }
}
