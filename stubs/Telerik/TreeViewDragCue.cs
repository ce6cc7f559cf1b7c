// Stands in for Telerik UI for WPF, which no registry here serves: only what WpfApplication89 calls.
namespace Telerik.Windows.Controls.TreeView
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    // Shows the dragged items; its border turns green where a drop is possible.
    public class TreeViewDragCue : ItemsControl
    {
        private bool isDropPossible;

        public TreeViewDragCue()
        {
            this.Background = Brushes.White;
            this.BorderBrush = Brushes.Gray;
            this.BorderThickness = new Thickness( 2 );
            this.Padding = new Thickness( 4 );
        }

        /// <summary>
        /// A plain property here, not Telerik's dependency property.
        /// </summary>
        public bool IsDropPossible
        {
            get
            {
                return this.isDropPossible;
            }
            set
            {
                this.isDropPossible = value;
                this.BorderBrush = value ? Brushes.Green : Brushes.Gray;
            }
        }
    }
}
