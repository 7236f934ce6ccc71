/*
 * Runs an ICommand whenever a named event fires on the attached element, optionally passing the
 * event args as the command parameter. The handler is built by reflection in OnAttached and
 * removed in OnDetaching.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace Valvovo.ArchivingUI.Common
{
    public class EventToCommandBehavior : Behavior<FrameworkElement>
    {
        private Delegate handler;
        private EventInfo eventInfo;

        public ICommand Command { get; set; }

        public string Event { get; set; }

        public bool PassArguments { get; set; }

        protected override void OnAttached()
        {
            base.OnAttached();
            // The event is looked up on the element's runtime type, so Event must name a public
            // event of that type and be set before attaching. If it names no event, eventInfo is
            // null and the next lines throw.
            eventInfo = AssociatedObject.GetType().GetEvent(Event);
            MethodInfo method = typeof(EventToCommandBehavior).GetMethod(nameof(OnEvent), BindingFlags.NonPublic | BindingFlags.Instance);
            // OnEvent takes a plain EventArgs, so it can bind to any handler type whose args
            // derive from EventArgs.
            handler = Delegate.CreateDelegate(eventInfo.EventHandlerType, this, method);
            eventInfo.AddEventHandler(AssociatedObject, handler);
        }

        protected override void OnDetaching()
        {
            // The same stored delegate instance must be removed, or the element would keep a
            // reference to this behavior.
            eventInfo.RemoveEventHandler(AssociatedObject, handler);
            base.OnDetaching();
        }

        private void OnEvent(object sender, EventArgs e)
        {
            // The same parameter goes to both CanExecute and Execute, so the command sees the
            // event args only when PassArguments is true.
            object parameter = PassArguments ? e : null;
            if (Command != null && Command.CanExecute(parameter))
            {
                Command.Execute(parameter);
            }
        }
    }
}
