using devDept.Eyeshot;

namespace MySketcher
{
    public partial class SketcherControl
    {
        /// <summary>Keeps the help in step with the current tool while the mouse moves (the tools change it as they go).</summary>
        private void MouseMoveHandler( object sender, System.Windows.Input.MouseEventArgs e )
        {
            helpTextBlock.Text = design1.Help;
        }

        /// <summary>Adds a layer of the name, color and weight asked for, on in the drawing and in the list.</summary>
        void AddLayer_Click( object sender, System.Windows.RoutedEventArgs e )
        {
            var dialog = new AddEditLayer( Layers ) { isNewLayer = true, activeLayerInd = ActiveLayerInd() };
            if( dialog.ShowDialog() != true )
                return;

            var layer = new Layer( dialog.LayerName.Text ) { Color = dialog.selectedColor, LineWeight = dialog.SelectedThickness };
            design1.Layers.TryAdd( layer );
            Layers.Add( new LayerData( layer.Visible, layer.LineWeight, layer.Color, layer.Name ) );
            design1.Invalidate();
        }

        /// <summary>
        /// Changes the active layer's name, color and weight; a new name goes to the layer's entities
        /// too.
        /// </summary>
        void EditLayer_Click( object sender, System.Windows.RoutedEventArgs e )
        {
            int index = ActiveLayerInd();
            LayerData data = Layers[index];
            var dialog = new AddEditLayer( Layers ) { isNewLayer = false, activeLayerInd = index };
            dialog.ShowLayer( data );
            if( dialog.ShowDialog() != true )
                return;

            string oldName = data.Name, newName = dialog.LayerName.Text;
            Layer layer = design1.Layers[oldName];
            if( newName != oldName )
            {
                // The layers are kept by name: the layer goes out and comes back under the new one.
                int at = design1.Layers.IndexOf( layer );
                design1.Layers.RemoveAt( at );
                layer.Name = newName;
                design1.Layers.Insert( at, layer );
                foreach( var entity in design1.Entities )
                    if( entity.LayerName == oldName )
                        entity.LayerName = newName;
                if( design1.ActiveLayerName == oldName )
                    design1.ActiveLayerName = newName;
            }
            layer.Color = dialog.selectedColor;
            layer.LineWeight = dialog.SelectedThickness;
            Layers[index] = new LayerData( layer.Visible, layer.LineWeight, layer.Color, layer.Name );
            design1.Invalidate();
        }
    }
}
