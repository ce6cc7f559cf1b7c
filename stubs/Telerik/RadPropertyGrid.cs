// Stands in for Telerik UI for WPF, which no registry here serves: only what WpfApplication89 calls.
[assembly: System.Windows.Markup.XmlnsDefinition( "http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls" )]

namespace Telerik.Windows.Controls
{
    using System.Collections.ObjectModel;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using Telerik.Windows.Controls.Data.PropertyGrid;

    // Shows a row per property definition: the property's name and an editor bound to the item's property.
    public class RadPropertyGrid : ItemsControl
    {
        private object item;

        public RadPropertyGrid()
        {
            this.PropertyDefinitions = new ObservableCollection<PropertyDefinition>();
            this.ItemsSource = this.PropertyDefinitions;
        }

        public ObservableCollection<PropertyDefinition> PropertyDefinitions { get; private set; }

        // Setting the item makes one definition per public property of it.
        public object Item
        {
            get
            {
                return this.item;
            }
            set
            {
                this.item = value;
                this.PropertyDefinitions.Clear();
                // A null Item throws here at value.GetType(), while Telerik's grid accepts null.
                foreach ( PropertyInfo property in value.GetType().GetProperties() )
                {
                    this.PropertyDefinitions.Add( new PropertyDefinition
                    {
                        DisplayName = property.Name,
                        Binding = new Binding( property.Name ) { Source = value, Mode = BindingMode.TwoWay }
                    } );
                }
            }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new PropertyGridField();
        }

        protected override void PrepareContainerForItemOverride( DependencyObject element, object item )
        {
            base.PrepareContainerForItemOverride( element, item );
            var definition = (PropertyDefinition)item;
            // Each row gets a TextBox whatever the property's type, where Telerik chooses the
            // editor by type.
            var editor = new TextBox();
            editor.SetBinding( TextBox.TextProperty, definition.Binding );
            var row = new DockPanel();
            row.Children.Add( new TextBlock { Text = definition.DisplayName, Width = 100 } );
            row.Children.Add( editor );
            var field = (PropertyGridField)element;
            field.DataContext = definition;
            field.Content = row;
        }
    }
}
