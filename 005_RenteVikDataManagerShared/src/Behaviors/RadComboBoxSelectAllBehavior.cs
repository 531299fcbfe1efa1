/*
 * Keeps three things in step for a multi-select RadComboBox: its SelectedItems, the IsSelected
 * flag of items that implement ISelected, and an external list bound to SelectedItemsSource. A
 * tri-state check box acts as select all. Checking or unchecking it sets each ISelected item's
 * flag and adds or removes the item in SelectedItems. The SelectionChanged handler mirrors each
 * change's added and removed items into SelectedItemsSource and recomputes the box's state.
 * Replacing SelectedItemsSource pushes the new list into the combo box selection.
 * SelectAllCheckBox must be set before attaching, because OnAttached subscribes to its events.
 */
using System.Collections;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows;
using System.Windows.Data;
using Microsoft.Xaml.Behaviors;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.Behaviors;

public class RadComboBoxSelectAllBehavior : Behavior<RadComboBox>
{
    public static readonly DependencyProperty SelectAllCheckBoxProperty =
        DependencyProperty.Register(nameof(SelectAllCheckBox), typeof(CheckBox), typeof(RadComboBoxSelectAllBehavior));

    public CheckBox SelectAllCheckBox
    {
        get { return (CheckBox)GetValue(SelectAllCheckBoxProperty); }
        set { SetValue(SelectAllCheckBoxProperty, value); }
    }

    public static readonly DependencyProperty SelectedItemsSourceProperty =
        DependencyProperty.Register(nameof(SelectedItemsSource), typeof(IList), typeof(RadComboBoxSelectAllBehavior), new FrameworkPropertyMetadata(null, OnSelectedItemsSourcePropertyChanged));


    public IList? SelectedItemsSource
    {
        get { return (IList)GetValue(SelectedItemsSourceProperty); }
        set { SetValue(SelectedItemsSourceProperty, value); }
    }

    public static IList GetSelectedItemsSource(DependencyObject obj)
    {
        return (IList)obj.GetValue(SelectedItemsSourceProperty);
    }

    public static void SetSelectedItemsSource(DependencyObject obj, IList value)
    {
        obj.SetValue(SelectedItemsSourceProperty, value);
    }

    /// <summary>
    /// Attaches a behavior from code: the combo box's selection, its select-all check box and the list
    /// at <paramref name="selectedItemsPath"/> of the combo box's DataContext are kept in step.
    /// </summary>
    public static void AttachTo(RadComboBox comboBox, CheckBox selectAllCheckBox, string selectedItemsPath)
    {
        // The check box is assigned before Attach because OnAttached subscribes to its Checked and
        // Unchecked events.
        var behavior = new RadComboBoxSelectAllBehavior { SelectAllCheckBox = selectAllCheckBox };
        behavior.Attach(comboBox);
        // The binding's source is the combo box itself, so the path runs through its DataContext.
        // Once the binding delivers a list, the change callback finds AssociatedObject set and
        // copies that list into the selection.
        BindingOperations.SetBinding(behavior, SelectedItemsSourceProperty, new Binding("DataContext." + selectedItemsPath) { Source = comboBox });
    }

    protected override void OnAttached()
    {
        base.OnAttached();

        ((Selector)AssociatedObject).SelectionChanged += RadComboBoxSelectionChanged;
        // Both events go to one handler, which reads IsChecked to tell them apart.
        SelectAllCheckBox.Checked += SelectAllChecked;
        SelectAllCheckBox.Unchecked += SelectAllChecked;
    }

    protected override void OnDetaching()
    {
        base.OnDetaching();

        ((Selector)AssociatedObject).SelectionChanged -= RadComboBoxSelectionChanged;
        SelectAllCheckBox.Checked -= SelectAllChecked;
        SelectAllCheckBox.Unchecked -= SelectAllChecked;
    }

    private void SelectAllChecked(object sender, RoutedEventArgs e)
    {
        // Only a definite true or false is acted on; a null IsChecked returns without touching any
        // item.
        if (sender is not CheckBox { IsChecked: { } isChecked }) return;

        // Items that do not implement ISelected are skipped and never follow the box. This loop
        // does not write SelectedItemsSource itself; that list is updated in the SelectionChanged
        // handler.
        foreach (var item in AssociatedObject.Items)
        {
            if (item is not ISelected isSelectedItem) continue;
            
            isSelectedItem.IsSelected = isChecked;

            if (isSelectedItem.IsSelected)
            {
                // The Contains checks keep SelectedItems free of duplicates and skip removing
                // items that are not in it.
                if (AssociatedObject.SelectedItems.Contains(item) == false)
                {
                    AssociatedObject.SelectedItems.Add(item);
                }
            }
            else
            {
                if (AssociatedObject.SelectedItems.Contains(item))
                {
                    AssociatedObject.SelectedItems.Remove(item);
                }
            }
        }
    }

    private void RadComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Flags are set from the event's deltas rather than by rescanning SelectedItems, so only
        // the items in this one change are touched.
        foreach (var addedItem in e.AddedItems)
        {
            if (addedItem is ISelected addedSelected)
            {
                addedSelected.IsSelected = true;
            }
        }

        foreach (var removedItem in e.RemovedItems)
        {
            if (removedItem is ISelected removedSelected)
            {
                removedSelected.IsSelected = false;
            }
        }

        // Mirrors the same deltas into the bound list; with no list bound, Transfer does nothing.
        Transfer(e.AddedItems, e.RemovedItems, SelectedItemsSource);

        // Counts only ISelected items whose flag is true, while Items.Count includes every item,
        // so any item without ISelected keeps the box from becoming fully checked.
        var i = 0;
        foreach (var item in AssociatedObject.Items)
        {
            if (item is ISelected { IsSelected: true })
            {
                ++i;
            }
        }

        // Example: with 5 items, 5 selected gives true, 2 of 5 gives null (indeterminate) and 0
        // gives false. An empty Items list has i == Count == 0 and so checks the box.
        if (i == AssociatedObject.Items.Count)
        {
            SelectAllCheckBox.IsChecked = true;
        }
        else if (i > 0 && i < AssociatedObject.Items.Count)
        {
            SelectAllCheckBox.IsChecked = null;
        }
        else
        {
            SelectAllCheckBox.IsChecked = false;
        }
    }

    private static void OnSelectedItemsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // Returns while the behavior is not yet attached; a list bound at that point is not copied
        // into the selection until the property changes again.
        if (d is not RadComboBoxSelectAllBehavior maximumSelectionBehavior) return;
        if (maximumSelectionBehavior.AssociatedObject is not { } associatedObject) return; 

        // The new list takes the added role and the old list the removed role, so the new list's
        // items are selected and the old list's items are deselected. Values that are not an IList
        // become null and are ignored.
        Transfer(e.NewValue as IList, e.OldValue as IList, associatedObject.SelectedItems);
    }

    /// <summary>
    /// Adds the first list's items that are missing from the target, then removes the second list's
    /// items that are present; a null target or a null list skips that step. Adding runs before
    /// removing, so an item found in both lists ends up removed.
    /// </summary>
    private static void Transfer(IList? addedItems, IList? removedItems, IList? targetCollection)
    {
        if (addedItems != null && targetCollection != null)
        {
            // Where is evaluated lazily, item by item during the loop, so each Contains check sees
            // earlier additions; an item listed twice in addedItems is added only once.
            foreach (var x in addedItems.Cast<object>().Where(x => targetCollection.Contains(x) == false))
            {
                targetCollection.Add(x);
            }
        }

        if (removedItems != null && targetCollection != null)
        {
            foreach (var x in removedItems.Cast<object>().Where(x => targetCollection.Contains(x)))
            {
                targetCollection.Remove(x);
            }
        }
    }
}
