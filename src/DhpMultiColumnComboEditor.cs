using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Editors.Primitives;
using System.Collections;
using Infragistics.Windows;
using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter;

namespace DhpControls
{
    /// <summary>
    /// Represents the templated editor that displays a business text value in an editable XamMultiColumnComboEditor.
    /// </summary>
    [TemplatePart(Name = "PART_MultiColumnComboTextBlock", Type = typeof(TextBlock))]
    [TemplatePart(Name = "PART_MultiColumnComboEditor", Type = typeof(XamMultiColumnComboEditor))]
    public class DhpMultiColumnComboEditor : XamTextEditor
    {
        /// <summary>
        /// Identifies the <see cref="ItemsSource"/> dependency property
        /// </summary>
        /// <value>An IEnumerable containing objects of type <see cref="DhpComboItem"/>.</value>
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource",
                                        typeof(IEnumerable),
                                        typeof(DhpMultiColumnComboEditor),
                                        new UIPropertyMetadata(null, OnItemsSourceChanged, OnCoerceItemsSource));
        
        // Register a routed event for ItemsSource change.
        #region ItemsSourceChanged Event

        /// <summary>
        /// Identifies the <see cref="ItemsSourceChanged"/> event.
        /// </summary>
        public static readonly RoutedEvent ItemsSourceChangedEvent = EventManager.RegisterRoutedEvent("ItemsSourceChanged",
            RoutingStrategy.Bubble,
            typeof(RoutedEventHandler),
            typeof(DhpMultiColumnComboEditor));

        /// <summary>
        /// Occurs when the <see cref="ItemsSource"/> changes.
        /// </summary>
        /// <seealso cref="ItemsSourceChangedEvent"/>
        /// <seealso cref="ItemsSource"/> 
        public event RoutedEventHandler ItemsSourceChanged
        {
            add
            {
                this.AddHandler(ItemsSourceChangedEvent, value);
            }
            remove
            {
                this.RemoveHandler(ItemsSourceChangedEvent, value);
            }
        }

        #endregion //ItemsSourceChanged Event

        static DhpMultiColumnComboEditor()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DhpMultiColumnComboEditor), new FrameworkPropertyMetadata(typeof(DhpMultiColumnComboEditor)));
        }

        #region ItemsSource

        /// <summary>
        /// Gets/sets the collection used to generate the selection list or the popup in which user typed value gets searched
        /// </summary>
        /// <seealso cref="ItemsSourceProperty"/>
        public IEnumerable ItemsSource
        {
            get
            {
                return (IEnumerable)this.GetValue(ItemsSourceProperty);
            }
            set
            {
                this.SetValue(ItemsSourceProperty, value);
            }
        }

        /// <summary>
        /// Called when the value of the ItemsSource property changes.
        /// </summary>
        private static void OnItemsSourceChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            DhpMultiColumnComboEditor instance = o as DhpMultiColumnComboEditor;

            if (instance != null)
                instance.OnItemsSourceChanged((IEnumerable)e.OldValue, (IEnumerable)e.NewValue);
        }

        /// <summary>
        /// Called after the value of the <see cref="ItemsSource"/> has been changed and raises <see cref="ItemsSourceChangedEvent"/>.
        /// </summary>
        /// <param name="oldValue">The old value to the ItemsSource.</param>
        /// <param name="newValue">The new value to the ItemsSource.</param>
        protected virtual void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            // Bubbles up, so a parent such as the grid can react to a new source.
            this.RaiseEvent(new RoutedEventArgs(ItemsSourceChangedEvent, this));
        }

        /// <summary>
        /// Coerces the value of an ItemsSource property
        /// </summary>
        private static object OnCoerceItemsSource(DependencyObject o, object value)
        {
            DhpMultiColumnComboEditor instance = o as DhpMultiColumnComboEditor;
            // Falls back to the raw value when the property is set on another type.
            if (null != instance)
                return instance.OnCoerceItemsSource((IEnumerable)value);
            else return value;
        }

        /// <summary>
        /// Can be used to validate/change the new value
        /// </summary>
        protected virtual IEnumerable OnCoerceItemsSource(IEnumerable value)
        {
            // Returns the value unchanged; derived classes may override this to validate or
            // substitute the source.
            return value;
        }

        #endregion //ItemsSource

        #region OnApplyTemplate

        /// <summary>
        /// Called when a new template is applied.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // If XamMultiColumnComboEditor exist setup the values
            if (IsInEditMode == true)
            {
                XamMultiColumnComboEditor multiColumnComboEditor = this.GetTemplateChild("PART_MultiColumnComboEditor") as XamMultiColumnComboEditor;
                if (multiColumnComboEditor != null)
                {
                    // Opening the list and focusing the text must wait until Loaded, because the
                    // popup and the inner text box do not exist earlier.
                    multiColumnComboEditor.Loaded += new RoutedEventHandler(XamMultiColumnComboEditor_Loaded);
                    // Closing the dropdown commits the value and leaves edit mode, as the single
                    // combo does.
                    multiColumnComboEditor.DropDownClosed += new EventHandler(XamMultiColumnComboEditor_DropDownClosed);
                }
            }
        }

        #endregion //OnApplyTemplate

            #region XamMultiColumnComboEditor_Loaded
        private void XamMultiColumnComboEditor_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as XamMultiColumnComboEditor).IsDropDownOpen = true;

            // Relies on the combo template holding a SpecializedTextBox; if none is found, the
            // next line throws a NullReferenceException.
            SpecializedTextBox editorTextBox = Utilities.GetDescendantFromType(sender as DependencyObject, typeof(SpecializedTextBox), false) as SpecializedTextBox;
            // Selecting all text first lets typing replace the current value when searching.
            editorTextBox.SelectAll();
            editorTextBox.Focus();
        }
        #endregion //XamMultiColumnComboEditor_Loaded

        #region XamMultiColumnComboEditor_DropDownClosed
        private void XamMultiColumnComboEditor_DropDownClosed(object sender, EventArgs e)
        {
            EndEditMode(true, true);
        }
        #endregion //XamMultiColumnComboEditor_DropDownClosed
    }
}
