// Stand-in for System.Windows.Interactivity (Blend SDK, not served by NuGet for .NET): a behaviour attached to an
// object, with the attaching and detaching hooks.
using System;
using System.Windows;
using System.Windows.Media.Animation;

namespace System.Windows.Interactivity
{
    public abstract class Behavior : Animatable
    {
        private readonly Type associatedType;

        protected Behavior(Type associatedType)
        {
            this.associatedType = associatedType;
        }

        protected DependencyObject AssociatedObject { get; private set; }

        /// <summary>
        /// The Blend SDK Behavior throws when attached to a second object while still attached;
        /// this stub instead replaces AssociatedObject.
        /// </summary>
        public void Attach(DependencyObject dependencyObject)
        {
            if (!associatedType.IsInstanceOfType(dependencyObject))
            {
                throw new InvalidOperationException(GetType().Name + " cannot be attached to " + dependencyObject.GetType().Name + ".");
            }

            AssociatedObject = dependencyObject;
            OnAttached();
        }

        public void Detach()
        {
            OnDetaching();
            AssociatedObject = null;
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType());
        }
    }

    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        protected Behavior()
            : base(typeof(T))
        {
        }

        protected new T AssociatedObject
        {
            get { return (T)base.AssociatedObject; }
        }
    }
}
