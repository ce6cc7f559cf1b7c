// Stands in for Telerik UI for WPF, which no registry here serves: only what WpfApplication89 calls.
namespace Telerik.Windows.Controls.DragDrop
{
    using System;
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Media;

    /// <summary>
    /// This stub defines only these four statuses. Telerik's DragStatus has more, among them
    /// DragCancel and DropImpossible, and nothing here ever sets those.
    /// </summary>
    public enum DragStatus
    {
        DragInProgress,
        DragComplete,
        DropPossible,
        DropComplete
    }

    // One set of options serves a whole drag, from DragQuery to the drop.
    public class DragDropOptions
    {
        public object Payload { get; set; }

        public DragStatus Status { get; set; }

        public object DragCue { get; set; }
    }

    public class DragDropEventArgs : RoutedEventArgs
    {
        private readonly UIElement dragSource;

        internal DragDropEventArgs( RoutedEvent routedEvent, UIElement dragSource, DragDropOptions options ) : base( routedEvent )
        {
            this.dragSource = dragSource;
            this.Options = options;
        }

        public DragDropOptions Options { get; private set; }

        // The element of type T at this point of the drag source's window, or null.
        public T GetElement<T>( Point point ) where T : class
        {
            Window window = Window.GetWindow( this.dragSource );
            HitTestResult hit = window == null ? null : VisualTreeHelper.HitTest( window, point );
            DependencyObject element = hit == null ? null : hit.VisualHit;
            while ( element != null && !( element is T ) )
            {
                element = VisualTreeHelper.GetParent( element );
            }
            return element as T;
        }
    }

    public class DragDropQueryEventArgs : DragDropEventArgs
    {
        internal DragDropQueryEventArgs( RoutedEvent routedEvent, UIElement dragSource, DragDropOptions options ) : base( routedEvent, dragSource, options )
        {
        }

        public bool QueryResult { get; set; }
    }

    // Drives a drag with the mouse: a press on a drag source and a move beyond the drag distance ask DragQuery;
    // each move then raises DragInfo on the source and DropQuery, then DropInfo, on the element under the pointer,
    // whose drop target handles them; the release over a target that said true completes the drop.
    public static class RadDragAndDropManager
    {
        public static readonly RoutedEvent DragQueryEvent = EventManager.RegisterRoutedEvent( "DragQuery", RoutingStrategy.Bubble, typeof( EventHandler<DragDropQueryEventArgs> ), typeof( RadDragAndDropManager ) );
        public static readonly RoutedEvent DragInfoEvent = EventManager.RegisterRoutedEvent( "DragInfo", RoutingStrategy.Bubble, typeof( EventHandler<DragDropEventArgs> ), typeof( RadDragAndDropManager ) );
        public static readonly RoutedEvent DropQueryEvent = EventManager.RegisterRoutedEvent( "DropQuery", RoutingStrategy.Bubble, typeof( EventHandler<DragDropQueryEventArgs> ), typeof( RadDragAndDropManager ) );
        public static readonly RoutedEvent DropInfoEvent = EventManager.RegisterRoutedEvent( "DropInfo", RoutingStrategy.Bubble, typeof( EventHandler<DragDropEventArgs> ), typeof( RadDragAndDropManager ) );

        private static UIElement source;
        private static Point start;
        private static DragDropOptions options;
        private static UIElement target;
        private static Popup cue;

        // Makes the element a drag source: its handler decides whether a drag starts.
        public static void AddDragQueryHandler( UIElement element, EventHandler<DragDropQueryEventArgs> handler )
        {
            element.AddHandler( DragQueryEvent, handler );
            element.PreviewMouseLeftButtonDown += OnSourceMouseDown;
            element.PreviewMouseMove += OnSourceMouseMove;
            element.PreviewMouseLeftButtonUp += OnSourceMouseUp;
        }

        public static void AddDragInfoHandler( UIElement element, EventHandler<DragDropEventArgs> handler )
        {
            element.AddHandler( DragInfoEvent, handler );
        }

        // Makes the element a drop target: the handler is asked while the pointer is over it.
        public static void AddDropQueryHandler( UIElement element, EventHandler<DragDropQueryEventArgs> handler )
        {
            element.AddHandler( DropQueryEvent, handler );
        }

        public static void AddDropInfoHandler( UIElement element, EventHandler<DragDropEventArgs> handler )
        {
            element.AddHandler( DropInfoEvent, handler );
        }

        private static void OnSourceMouseDown( object sender, MouseButtonEventArgs e )
        {
            source = (UIElement)sender;
            start = e.GetPosition( source );
        }

        private static void OnSourceMouseMove( object sender, MouseEventArgs e )
        {
            if ( options == null )
            {
                if ( source != sender || e.LeftButton != MouseButtonState.Pressed )
                {
                    return;
                }
                Vector moved = e.GetPosition( source ) - start;
                if ( Math.Abs( moved.X ) < SystemParameters.MinimumHorizontalDragDistance && Math.Abs( moved.Y ) < SystemParameters.MinimumVerticalDragDistance )
                {
                    return;
                }
                var dragQuery = new DragDropQueryEventArgs( DragQueryEvent, source, new DragDropOptions() );
                source.RaiseEvent( dragQuery );
                if ( !dragQuery.QueryResult )
                {
                    source = null;
                    return;
                }
                options = dragQuery.Options;
                cue = new Popup { PlacementTarget = source, Placement = PlacementMode.Relative, IsHitTestVisible = false, IsOpen = true };
                source.CaptureMouse();
            }

            options.Status = DragStatus.DragInProgress;
            source.RaiseEvent( new DragDropEventArgs( DragInfoEvent, source, options ) );

            var dropQuery = new DragDropQueryEventArgs( DropQueryEvent, source, options );
            var over = dropQuery.GetElement<UIElement>( e.GetPosition( Window.GetWindow( source ) ) );
            target = null;
            if ( over != null )
            {
                over.RaiseEvent( dropQuery );
                if ( dropQuery.QueryResult )
                {
                    target = over;
                    options.Status = DragStatus.DropPossible;
                    target.RaiseEvent( new DragDropEventArgs( DropInfoEvent, source, options ) );
                }
            }

            // The cue follows the pointer:
            Point pointer = e.GetPosition( source );
            cue.Child = options.DragCue as UIElement;
            cue.HorizontalOffset = pointer.X + 12;
            cue.VerticalOffset = pointer.Y + 12;
        }

        private static void OnSourceMouseUp( object sender, MouseButtonEventArgs e )
        {
            if ( options != null )
            {
                // A release with no accepting target raises neither DropInfo nor DragInfo, so
                // handlers get no status for that drag's end, where Telerik reports a cancelled
                // drag.
                if ( target != null )
                {
                    options.Status = DragStatus.DropComplete;
                    target.RaiseEvent( new DragDropEventArgs( DropInfoEvent, source, options ) );
                    options.Status = DragStatus.DragComplete;
                    source.RaiseEvent( new DragDropEventArgs( DragInfoEvent, source, options ) );
                }
                cue.IsOpen = false;
                source.ReleaseMouseCapture();
                e.Handled = true;
            }
            source = null;
            options = null;
            target = null;
        }
    }
}
