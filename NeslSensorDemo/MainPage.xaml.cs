/*
 * Shows the joystick state on a grid of rectangles by switching their styles. On load, the page
 * fetches the selected and deselected styles from its resources, creates the joystick and
 * subscribes to its change event. Any exception there, such as missing permissions or no sensor,
 * is shown in a message box. Each change resets every Rectangle in NineGrid to the deselected
 * style and then highlights the one matching the flags.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Shapes;


namespace NeslSensorDemo
{
    public partial class MainPage : UserControl
    {
        AccelerometerJoystick _joystick;

        Style _selectedStyle;

        Style _deselectedStyle;

        public MainPage()
        {
            InitializeComponent();

            Loaded += new RoutedEventHandler(MainPage_Loaded);
        }

        void MainPage_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                _selectedStyle = Resources["SelectedRectangle"] as Style;
                _deselectedStyle = Resources["DeselectedRectangle"] as Style;


                _joystick = new AccelerometerJoystick();
                _joystick.OrientationChanged += new EventHandler(JoystickOrientationChanged);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        void JoystickOrientationChanged(object sender, EventArgs e)
        {
            foreach (var child in NineGrid.Children)
            {
                if (child is Rectangle)
                    ((Rectangle)child).Style = _deselectedStyle;
            }

            // Diagonals are tested first because a diagonal tilt sets two flags. Otherwise at most
            // one flag is true and its rectangle is selected. With no flags set, nothing stays
            // highlighted.
            if (_joystick.IsPointedNorth && _joystick.IsPointedEast)
                NorthEast.Style = _selectedStyle;
            else if (_joystick.IsPointedNorth && _joystick.IsPointedWest)
                NorthWest.Style = _selectedStyle;
            else if (_joystick.IsPointedSouth && _joystick.IsPointedEast)
                SouthEast.Style = _selectedStyle;
            else if (_joystick.IsPointedSouth && _joystick.IsPointedWest)
                SouthWest.Style = _selectedStyle;
            else
            {
                if (_joystick.IsPointedSouth)
                    South.Style = _selectedStyle;
                else if (_joystick.IsPointedEast)
                    East.Style = _selectedStyle;
                else if (_joystick.IsPointedWest)
                    West.Style = _selectedStyle;
                else if (_joystick.IsPointedNorth)
                    North.Style = _selectedStyle;
            }
        }
    }
}
