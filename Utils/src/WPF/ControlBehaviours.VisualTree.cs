using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Utils.WPF
{
	public partial class ControlBehaviours
	{
		/// <summary>
		/// The element of type T under x_Point (relative to x_Ctrl), or its nearest parent of that
		/// type; null when there is none.
		/// </summary>
		protected static T FindUIElementFromPoint<T>(UIElement x_Ctrl, Point x_Point) where T : DependencyObject
		{
			DependencyObject oHit = x_Ctrl.InputHitTest(x_Point) as DependencyObject;
			while (oHit != null && !(oHit is T))
				oHit = VisualTreeHelper.GetParent(oHit);
			return oHit as T;
		}
	}

	public static class VisualTreeExtensions
	{
		/// <summary>
		/// The first element of type T below x_Obj in the visual tree (breadth first), or null.
		/// </summary>
		public static T FindDescendant<T>(this DependencyObject x_Obj) where T : DependencyObject
		{
			foreach (T oFound in x_Obj.FindDescendants<T>())
				return oFound;
			return null;
		}

		/// <summary>
		/// All elements of type T below x_Obj in the visual tree, nearest first.
		/// </summary>
		public static IEnumerable<T> FindDescendants<T>(this DependencyObject x_Obj) where T : DependencyObject
		{
			var oQueue = new Queue<DependencyObject>();
			oQueue.Enqueue(x_Obj);
			while (oQueue.Count > 0)
			{
				DependencyObject oCurrent = oQueue.Dequeue();
				for (int i = 0; i < VisualTreeHelper.GetChildrenCount(oCurrent); i++)
				{
					DependencyObject oChild = VisualTreeHelper.GetChild(oCurrent, i);
					if (oChild is T)
						yield return (T)oChild;
					oQueue.Enqueue(oChild);
				}
			}
		}

		/// <summary>
		/// A getter of the value at the property path x_ValuePath ("A.B") of an item of x_Ctrl;
		/// it gives null where a step of the path is missing.
		/// </summary>
		public static Func<object, object> GetValuePathMemberGetter(this ItemsControl x_Ctrl, string x_ValuePath)
		{
			string[] asSteps = string.IsNullOrEmpty(x_ValuePath) ? new string[0] : x_ValuePath.Split('.');
			return oItem =>
			{
				object oValue = oItem;
				foreach (string sStep in asSteps)
				{
					if (oValue == null)
						return null;
					var oProperty = oValue.GetType().GetProperty(sStep);
					oValue = oProperty == null ? null : oProperty.GetValue(oValue, null);
				}
				return oValue;
			};
		}
	}
}
