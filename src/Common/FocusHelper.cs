/*
 * Moves keyboard focus inside a WPF visual tree. SetFocus targets the first descendant that has a
 * validation error, and SetInitialFocus targets the first focusable TextBox not tagged dontFocus.
 * Both reset the shared static state with Initialize and then run a depth-first recursive walk
 * that records its progress in static fields.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;

namespace Valvovo.ArchivingUI.Common
{
    public class FocusHelper
    {
        /// <summary>
        /// Static results shared by the recursive walks; Initialize clears them before each public
        /// call so an earlier search does not stop the next one.
        /// </summary>
        private static UIElement elementToBeFocused;
        private static bool elementToBeFocusedFound;
        public static void SetFocus(Visual element)
        {
            if (element == null) { throw new ArgumentNullException(); }
            Initialize();
            GetControlsList(element, 0);

            if (elementToBeFocused != null)
            {
                elementToBeFocused.Focus();
            }
        }

        public static void SetInitialFocus(Visual element)
        {
            if (element == null) { throw new ArgumentNullException(); }
            Initialize();
            FocusTheFirstTextBoxInTheVisualLogicalTree(element, 0);
        }

        private static void Initialize()
        {
            elementToBeFocused = null;
            elementToBeFocusedFound = false;
        }

        // Recursive function
        private static void GetControlsList(Visual control, int level)
        {
            int childrenCount = VisualTreeHelper.GetChildrenCount(control);

            for (int i = 0; i <= childrenCount - 1; i++)
            {
                Visual childElement = (Visual)VisualTreeHelper.GetChild(control, i);
                // The first Visual with a validation error ends the search. The flag is set before
                // the UIElement check, so a match that is not a UIElement stops the search without
                // focusing anything. Controls with errors are not searched inside.
                if ((System.Windows.Controls.Validation.GetHasError(childElement))
                        && !elementToBeFocusedFound)
                {
                    elementToBeFocusedFound = true;
                    UIElement uiElement = childElement as UIElement;
                    if (uiElement != null)
                    {
                        elementToBeFocused = uiElement;
                        // The break leaves only this level; outer levels keep iterating, but the
                        // flag blocks further matches.
                        break;
                    }
                }
                else if (VisualTreeHelper.GetChildrenCount(childElement) > 0)
                {
                    GetControlsList(childElement, level + 1);
                }
            }
        }

        private static void FocusTheFirstTextBoxInTheVisualLogicalTree(Visual element, int level)
        {
            int childrenCount = VisualTreeHelper.GetChildrenCount(element);

            for (int i = 0; i <= childrenCount - 1; i++)
            {
                Visual childElement = (Visual)VisualTreeHelper.GetChild(element, i);
                TextBox textBox = childElement as TextBox;
                if (textBox != null && !elementToBeFocusedFound && textBox.Focusable)
                {
                    // A Tag whose string form is dontFocus opts a TextBox out; a null Tag is
                    // allowed.
                    if (textBox.Tag == null || textBox.Tag.ToString() != "dontFocus")
                    {
                        elementToBeFocusedFound = true;
                        // Selecting all text first means typing replaces the existing content.
                        textBox.SelectAll();
                        textBox.Focus();
                        break;
                    }
                }

                // Children are searched even inside a TextBox and after a match, but the flag
                // prevents a second focus.
                if (VisualTreeHelper.GetChildrenCount(childElement) > 0)
                {
                    FocusTheFirstTextBoxInTheVisualLogicalTree(childElement, level + 1);
                }
            }
        }
    }
}
