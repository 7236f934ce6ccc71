/*
 * Context-menu listener for Telerik grids. It is a Freezable, so Command, CommandParameter and
 * EventName can be bound in XAML. After AttachedCommand registers it with
 * RadContextMenuOpenedEventManager, the manager calls ReceiveWeakEvent with the opening
 * RadContextMenu as sender. The helper then makes the clicked grid row selected and current, along
 * with the clicked cell if there is one. When the click was not on a row, it closes the menu
 * instead.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace Valvovo.ArchivingUI.Common.RadContextMenuSupport
{
    public sealed class CommandHelper : Freezable, IWeakEventListener
    {
        #region Constructor

        static CommandHelper()
        {
            // AddOwner reuses ButtonBase's Command and CommandParameter properties rather than
            // registering new ones.
            CommandProperty = ButtonBase.CommandProperty.AddOwner(typeof(CommandHelper));
            CommandParameterProperty = ButtonBase.CommandParameterProperty.AddOwner(typeof(CommandHelper));
            EventNameProperty = DependencyProperty.Register("EventName", typeof(string), typeof(CommandHelper));
        }

        #endregion

        #region Overrides

        protected override Freezable CreateInstanceCore()
        {
            return null;
        }

        #endregion

        #region DependencyPropeties

        public static readonly DependencyProperty CommandProperty;
        public static readonly DependencyProperty CommandParameterProperty;
        public static readonly DependencyProperty EventNameProperty;

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        #endregion

        #region IWeakEventListener Implementation

        /// <summary>
        /// Returns true only for events delivered by RadContextMenuOpenedEventManager. Events from
        /// any other manager type return false and change nothing.
        /// </summary>
        bool IWeakEventListener.ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            if (managerType == typeof(RadContextMenuOpenedEventManager))
            {
                // The direct cast throws InvalidCastException if the manager ever passes a sender
                // that is not a RadContextMenu.
                var contextMenu = (RadContextMenu)sender;

                /***************
                *** Behavior ***
                ***************/
                //To ensure that the row that the context menu is open for is selected.

                var row = contextMenu.GetClickedElement<GridViewRow>();

                if (row != null)
                {
                    // The chained assignment sets IsCurrent first and then IsSelected, both to
                    // true.
                    row.IsSelected = row.IsCurrent = true;

                    // The cell is looked up only after a row was found, so a cell is made current
                    // only inside a clicked row.
                    var cell = contextMenu.GetClickedElement<GridViewCell>();

                    if (cell != null)
                    {
                        cell.IsCurrent = true;
                    }
                }
                else //Hide the menu if the You are not clicked on the row.
                {
                    // A click anywhere outside a data row shuts the menu as it opens.
                    contextMenu.IsOpen = false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
