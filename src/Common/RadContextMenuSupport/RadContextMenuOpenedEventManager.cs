/*
 * Gives RadContextMenu.Opened on any UIElement a weak event manager, so listeners registered
 * through AddListener are held weakly and are not kept alive by the source. WeakEventManager calls
 * StartListening for the first listener on a source and StopListening after the last one is gone.
 * The routed handler is added with handledEventsToo set to true, so Opened events already marked
 * handled still arrive. Each event goes through OnRoutedEvent to DeliverEvent, which passes it to
 * the registered listeners. CurrentManager creates the single instance lazily.
 */
using System.Windows;
using Telerik.Windows.Controls;

namespace Valvovo.ArchivingUI.Common.RadContextMenuSupport {
    /// <summary>
    /// RadContextMenu.Opened 라우팅 이벤트에 대한 WeakEventManager
    /// </summary>
    public sealed class RadContextMenuOpenedEventManager : WeakEventManager {
        
        /// <summary>
        /// The constructor is private, so only CurrentManager creates an instance.
        /// </summary>
        private RadContextMenuOpenedEventManager() { 
        }
        
        /// <summary>
        /// 리스너 추가
        /// </summary>
        /// <param name="source">이벤트 소스</param>
        /// <param name="listener">이벤트 리스너</param>
        public static void AddListener(UIElement source, IWeakEventListener listener) {
            CurrentManager.ProtectedAddListener(source, listener);
        }

        /// <summary>
        /// 리스너 제거
        /// </summary>
        /// <param name="source">이벤트 소스</param>
        /// <param name="listener">이벤트 리스너</param>
        public static void RemoveListener(UIElement source, IWeakEventListener listener) {
            CurrentManager.ProtectedRemoveListener(source, listener);
        }

        /// <inheritdoc />
        protected override void StartListening(object source) {
            ((UIElement) source).AddHandler(RadContextMenu.OpenedEvent, new RoutedEventHandler(OnRoutedEvent), true);
        }

        /// <inheritdoc />
        protected override void StopListening(object source) {
            ((UIElement) source).RemoveHandler(RadContextMenu.OpenedEvent, new RoutedEventHandler(OnRoutedEvent));
        }

        private void OnRoutedEvent(object sender, RoutedEventArgs e) {
            // Hands the event to WeakEventManager, which delivers it to every listener registered
            // for this sender that is still alive.
            DeliverEvent(sender, e);
        }

        /// <summary>
        /// 현재 관리자
        /// </summary>
        private static RadContextMenuOpenedEventManager CurrentManager {
            get {
                var managerType = typeof(RadContextMenuOpenedEventManager);
                // Returns null until an instance has been registered for this type. The first call
                // creates one and stores it, and later calls reuse it.
                var manager = (RadContextMenuOpenedEventManager) GetCurrentManager(managerType);
                if (manager == null) {
                    manager = new RadContextMenuOpenedEventManager();
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }
    }
}
