// Stands in for Telerik UI for WPF, which no registry here serves: only what WpfApplication89 calls.
namespace Telerik.Windows.Controls.Data.PropertyGrid
{
    using System.Windows.Controls;
    using System.Windows.Data;

    // One property of the grid's item: its name, and the binding that the row's editor uses.
    public class PropertyDefinition
    {
        public string DisplayName { get; set; }

        public Binding Binding { get; set; }
    }

    // A row of the grid; its DataContext is its PropertyDefinition.
    public class PropertyGridField : ContentControl
    {
    }
}
