/*
 * Base for the simulation info panels: a UserControl whose constructor runs the virtual
 * InitializeComponent and then InitializeEvents, so a subclass builds its controls before wiring
 * handlers to them. It also offers Yes/No combo-box helpers and a three-decimal number formatter.
 */
using System.Windows.Forms;

namespace devDept.CustomControls.Controls.Simulation.Infos
{
    public class BaseInfo : UserControl
    {
        public BaseInfo()
        {
            InitializeComponent();
            InitializeEvents();
        }

        protected virtual void InitializeComponent() { }

        protected virtual void InitializeEvents() { }

        protected bool GetBoolValue( ComboBox cmb ) 
        {
            if (cmb.SelectedItem.ToString() == "Yes")
                return true;
            return false;
        }

        /// <summary>
        /// NaN and exactly zero both return defaultString; 1.23456 returns "1.235".
        /// </summary>
        protected static string GetAmountString( double value, string defaultString = "-" ) 
        {
            if (!double.IsNaN( value ) && ( value != 0.0 ))
                return value.ToString( "0.000" );
            return defaultString;
        }

        protected void SetCmbItem( ComboBox cmb, bool value ) 
        {
            cmb.SelectedItem = value ? "Yes" : "No";
        }

        protected void SetCmbItem( ComboBox cmb, object value ) 
        {
            cmb.SelectedItem = value;
        }

        /// <summary>
        /// Without items the box gets Yes and No; either way item 0 is selected, so a given array
        /// must not be empty.
        /// </summary>
        protected void InitCmb( ComboBox cmb, object[] items = null )
        {
            if (items == null)
            {
                cmb.Items.Add( "Yes" );
                cmb.Items.Add( "No" );
            }
            else
            {
                cmb.Items.AddRange( items );
            }

            cmb.SelectedItem = cmb.Items[0];
        }

        internal virtual void Reset() 
        {
        }
    }
}
