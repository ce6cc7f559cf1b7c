namespace WpfApplication89
{
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Animation;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {
        
        #line 13 "..\..\MainWindow.xaml"
        internal Telerik.Windows.Controls.RadPropertyGrid radPropertyGrid;
        
        #line default
        #line hidden
        
        #line 47 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ListBox dropListBox;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        public MainWindow()
        {
            this.InitializeComponent();
            
            // Show an employee in the property grid:
            this.radPropertyGrid.Item = new Employee { Age = 32, FirstName = "Nancy", LastName = "Davolio", HireDate = new DateTime(2001, 11, 21) };
            this.dropListBox.ItemsSource = new System.Collections.ObjectModel.ObservableCollection<Telerik.Windows.Controls.Data.PropertyGrid.PropertyDefinition>();

            this.radPropertyGrid.PropertyDefinitions.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler( this.PropertyDefinitions_CollectionChanged );

            // Add event handlers for drag-drop operations:
            Telerik.Windows.Controls.DragDrop.RadDragAndDropManager.AddDragQueryHandler( this.radPropertyGrid, this.OnDragQuery );
            Telerik.Windows.Controls.DragDrop.RadDragAndDropManager.AddDragInfoHandler( this.radPropertyGrid, this.OnDragInfo );
            Telerik.Windows.Controls.DragDrop.RadDragAndDropManager.AddDropQueryHandler( this.dropListBox, this.OnDropQuery );
            Telerik.Windows.Controls.DragDrop.RadDragAndDropManager.AddDropInfoHandler( this.dropListBox, this.OnDropInfo );
        }

        private void PropertyDefinitions_CollectionChanged( object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e )
        {

        }

        private void OnDragQuery( object sender, Telerik.Windows.Controls.DragDrop.DragDropQueryEventArgs e )
        {
            // Dragging data from the radPropertyGrid:
            Telerik.Windows.Controls.Data.PropertyGrid.PropertyGridField field = e.GetElement<Telerik.Windows.Controls.Data.PropertyGrid.PropertyGridField>( Mouse.GetPosition( this ) );
            if ( field != null )
            {
                e.Options.Payload = field.DataContext;
            }

            e.QueryResult = true;
            e.Handled = true;
        }

        private void OnDropQuery( object sender, Telerik.Windows.Controls.DragDrop.DragDropQueryEventArgs e )
        {
            // Dragging data to the ListBox:
            e.QueryResult = true;
            e.Handled = true;
        }
        
        private void OnDropInfo( object sender, Telerik.Windows.Controls.DragDrop.DragDropEventArgs e )
        {
            // Dropping data on the ListBox:
            var payload = e.Options.Payload as Telerik.Windows.Controls.Data.PropertyGrid.PropertyDefinition;

            if ( e.Options.Status == Telerik.Windows.Controls.DragDrop.DragStatus.DropPossible )
            {
                // Set IsDropPossible to true so that the dragCue gets the "drop possible" template.
                var treeViewCue = e.Options.DragCue as Telerik.Windows.Controls.TreeView.TreeViewDragCue;
                treeViewCue.IsDropPossible = true;
            }

            if ( e.Options.Status == Telerik.Windows.Controls.DragDrop.DragStatus.DropComplete)
            {
                var destination = ( sender as ListBox ).ItemsSource as System.Collections.ObjectModel.ObservableCollection<Telerik.Windows.Controls.Data.PropertyGrid.PropertyDefinition>;
                destination.Add( payload );
            }
        }
        
        private void OnDragInfo( object sender, Telerik.Windows.Controls.DragDrop.DragDropEventArgs e )
        {
            // Dragging data from the radPropertyGrid:
            var visualDraggedObject = sender as Telerik.Windows.Controls.RadPropertyGrid;
            var payload = e.Options.Payload as Telerik.Windows.Controls.Data.PropertyGrid.PropertyDefinition;

            if ( e.Options.Status == Telerik.Windows.Controls.DragDrop.DragStatus.DragInProgress)
            {
                // Set the dragCue based on the payload: in this case, a payload being a row in the radPropertyGrid.
                e.Options.DragCue = new Telerik.Windows.Controls.TreeView.TreeViewDragCue
                {
                    ItemsSource = new Telerik.Windows.Controls.Data.PropertyGrid.PropertyDefinition[] { payload },
                    ItemTemplate = this.Resources["CueTemplate"] as System.Windows.DataTemplate
                };
            }
            else if ( e.Options.Status == Telerik.Windows.Controls.DragDrop.DragStatus.DragComplete )
            {
                // Remove the row from the radPropertyGrid:
                visualDraggedObject.PropertyDefinitions.Remove( payload );
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
            {
                return;
            }
            this._contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/WpfApplication89;component/mainwindow.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\MainWindow.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), 
         System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
            case 1:
                this.radPropertyGrid = ((Telerik.Windows.Controls.RadPropertyGrid)(target));
                return;
            case 2:
                this.dropListBox = ((System.Windows.Controls.ListBox)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }
}
