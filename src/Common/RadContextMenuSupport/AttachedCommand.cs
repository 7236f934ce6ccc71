/*
 * Lets XAML attach a CommandHelper to a FrameworkElement through the attached CommandHelper
 * property. When a new helper with the event name "ContextMenuOpening" is set, the change callback
 * registers that helper as a weak listener with RadContextMenuOpenedEventManager, which later
 * calls the helper when the element's context menu opens.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace Valvovo.ArchivingUI.Common.RadContextMenuSupport
{
    public sealed class AttachedCommand
    {
        public AttachedCommand()
        {
        }

        public static readonly DependencyProperty CommandHelperProperty = DependencyProperty.RegisterAttached(
          "CommandHelper",
          typeof(CommandHelper),
          typeof(AttachedCommand),
          new FrameworkPropertyMetadata(CommandHelperChanged));

        public static CommandHelper GetCommandHelper(DependencyObject obj)
        {
            return (CommandHelper)obj.GetValue(CommandHelperProperty);
        }

        public static void SetCommandHelper(DependencyObject obj, CommandHelper value)
        {
            obj.SetValue(CommandHelperProperty, value);
        }

        /// <summary>
        /// Runs on every new value of the attached property. Only the new helper is handled.
        /// </summary>
        private static void CommandHelperChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = d as FrameworkElement;

            var newCommandHelper = e.NewValue as CommandHelper;

            // Returns without subscribing when the target is not a FrameworkElement, the value was
            // cleared to null, or no event name is set.
            if (element == null || newCommandHelper == null || string.IsNullOrEmpty(newCommandHelper.EventName))
                return;

            var eventName = newCommandHelper.EventName;

            if (eventName == "ContextMenuOpening")
            {
                //the event is raised multiple times, so we need to be sure that the handler is there only once.
                RadContextMenuOpenedEventManager.RemoveListener(element, newCommandHelper);
                RadContextMenuOpenedEventManager.AddListener(element, newCommandHelper);
            }
            else
            {
                // Any other non-empty event name throws while the property is being set, for
                // example during XAML loading.
                throw new NotImplementedException("Unknown event.");
            }
        }
    }
}
