// Stand-in for the Infragistics WPF helpers (commercial, not served here): only what DhpControls uses.
using System;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Windows
{
   public static class Utilities
   {
      /// <summary>
      /// Sucht im visuellen Baum unter parent das erste Element dieses Typs, mit allowSubclasses auch abgeleitete; sonst null.
      /// </summary>
      public static DependencyObject GetDescendantFromType(DependencyObject parent, Type type, bool allowSubclasses)
      {
         for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
         {
            DependencyObject child = VisualTreeHelper.GetChild(parent, i);
            if (allowSubclasses ? type.IsInstanceOfType(child) : child.GetType() == type)
               return child;
            child = GetDescendantFromType(child, type, allowSubclasses);
            if (child != null)
               return child;
         }
         return null;
      }
   }
}
