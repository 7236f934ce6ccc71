// Stand-in for System.Windows.Interactivity (Blend SDK, not served by NuGet for .NET): the behaviours of an object;
// a behaviour added to the collection is attached to the object, a removed one is detached.
using System.Collections.Specialized;
using System.Linq;
using System.Windows;

namespace System.Windows.Interactivity
{
    public static class Interaction
    {
        private static readonly DependencyProperty BehaviorsProperty = DependencyProperty.RegisterAttached(
            "ShadowBehaviors", typeof(FreezableCollection<Behavior>), typeof(Interaction));

        public static FreezableCollection<Behavior> GetBehaviors(DependencyObject obj)
        {
            var behaviors = (FreezableCollection<Behavior>)obj.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new FreezableCollection<Behavior>();
                ((INotifyCollectionChanged)behaviors).CollectionChanged += (sender, e) => OnBehaviorsChanged(obj, e);
                obj.SetValue(BehaviorsProperty, behaviors);
            }

            return behaviors;
        }

        private static void OnBehaviorsChanged(DependencyObject obj, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (Behavior behavior in e.OldItems.Cast<Behavior>())
                {
                    behavior.Detach();
                }
            }

            if (e.NewItems != null)
            {
                foreach (Behavior behavior in e.NewItems.Cast<Behavior>())
                {
                    behavior.Attach(obj);
                }
            }
        }
    }
}
