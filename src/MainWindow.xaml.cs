/*
 * Reads three x,y pairs from text boxes and asks Generator.PointGenerator for each derived
 * quantity, using one key string per value. It then publishes the results in two ways: as labelled
 * rows in the CircleInfo collection, and as three scatter series on the shared PlotModel. The
 * constructor prepares the PlotModel with three empty series and makes the window its own binding
 * source. The click handler later replaces those series by index and redraws, so both must agree
 * on a count of three. The Set Points button starts disabled and is enabled by the first text
 * change in Y3Box, while the touch and manipulation handlers mark plot events handled.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using System.Collections.ObjectModel;


namespace NinePointCircle
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {            
        /// <summary>
        /// Text of the form (X-h)^2+(Y-k)^2=r squared, rebuilt on every Set Points click and shown
        /// as the plot subtitle; it stays null until the first click.
        /// </summary>
        public string EquationOfCircle;

        /// <summary>
        /// Plot shown by the window; its Series list must already hold at least three entries
        /// before SetPointsButton_Click writes to indexes 0 to 2.
        /// </summary>
        public PlotModel PlotModel { get; set; }

        /// <summary>
        /// Backing store for CircleInfo; because it is observable, clearing or adding rows raises
        /// change notifications for anything bound to it.
        /// </summary>
        private ObservableCollection<CircleData> _CircleInfo = new ObservableCollection<CircleData>();

        public MainWindow()
        {
            this.PlotModel = new OxyPlot.PlotModel();
            // Three placeholder series reserve indexes 0, 1 and 2, which the click handler
            // overwrites rather than appends to; assigning by index into an empty series list
            // would fail.
            this.PlotModel.Series.Add(new ScatterSeries());
            this.PlotModel.Series.Add(new ScatterSeries());
            this.PlotModel.Series.Add(new ScatterSeries());

            // Assigned before InitializeComponent so that the window's own properties, PlotModel
            // and CircleInfo among them, are the binding source as the controls are created.
            this.DataContext = this;
            InitializeComponent();
            // Kept off until Y3Box changes, so a calculation cannot run before the last coordinate
            // box has been edited at least once.
            SetPointsButton.IsEnabled = false;
        }

        /// <summary>
        /// Read-only property: callers can change the contents but cannot swap the instance, so one
        /// collection object serves the window's whole lifetime.
        /// </summary>
        public ObservableCollection<CircleData> CircleInfo
        {
            get { return _CircleInfo; }
        }

        /// <summary>
        /// Recomputes every value from the six coordinate boxes, rebuilds the CircleInfo rows, and
        /// replaces the plot's three series before redrawing; nothing is kept from the previous
        /// click.
        /// </summary>
        private void SetPointsButton_Click(object sender, RoutedEventArgs e)
        {
            double ax, ay, bx, by, cx, cy;
            // All six start at zero, and a box whose text does not parse keeps that zero without
            // any message. For example, an empty X2Box with a valid Y2Box of 4 makes point B (0,
            // 4).
            ax = ay = bx = by = cx = cy = 0;
            // TryParse reads the text using the current culture's number format.
            if (double.TryParse(X1Box.Text, out double newax))
            {
                ax = newax;
            }
            if (double.TryParse(Y1Box.Text, out double neway))
            {
                ay = neway;
            }
            if (double.TryParse(X2Box.Text, out double newbx))
            {
                bx = newbx;
            }
            if (double.TryParse(Y2Box.Text, out double newby))
            {
                by = newby;
            }
            if (double.TryParse(X3Box.Text, out double newcx))
            {
                cx = newcx;
            }
            if (double.TryParse(Y3Box.Text, out double newcy))
            {
                cy = newcy;
            }

            // Each coordinate comes from a separate PointGenerator call with the same six inputs.
            // The trailing key string selects which value is returned, so a point costs two calls,
            // one for x and one for y.
            double lx = Generator.PointGenerator(ax, ay, bx, by, cx, cy, //****************************************
                                              "Lx");                     //               L point            
            double ly = Generator.PointGenerator(ax, ay, bx, by, cx, cy, //****************************************
                                              "Ly");
            double mx = Generator.PointGenerator(ax, ay, bx, by, cx, cy, //****************************************
                                              "Mx");                     //                M point
            double my = Generator.PointGenerator(ax, ay, bx, by, cx, cy, //****************************************
                                              "My");
            double nx = Generator.PointGenerator(ax, ay, bx, by, cx, cy, //****************************************
                                              "Nx");                     //                N point
            double ny = Generator.PointGenerator(ax, ay, bx, by, cx, cy, //****************************************
                                              "Ny");
            double ex = Generator.PointGenerator(ax, ay, bx, by, cx, cy, //****************************************
                                              "Ex");                     //                E point
            double ey = Generator.PointGenerator(ax, ay, bx, by, cx, cy, //****************************************
                                              "Ey");
            double fx = Generator.PointGenerator(ax, ay, bx, by, cx, cy, //****************************************
                                              "Fx");                     //                F point
            double fy = Generator.PointGenerator(ax, ay, bx, by, cx, cy, //****************************************
                                              "Fy");
            double dx = Generator.PointGenerator(ax, ay, bx, by, cx, cy, //****************************************
                                              "Dx");                     //                D point
            double dy = Generator.PointGenerator(ax, ay, bx, by, cx, cy, //****************************************
                                              "Dy");
            double AHmdptX = Generator.PointGenerator(ax, ay, bx, by, cx, cy, //********************************
                              "AHmdptX");                                     //          AHmd point
            double AHmdptY = Generator.PointGenerator(ax, ay, bx, by, cx, cy, //********************************
                              "AHmdptY");
            double BHmdptX = Generator.PointGenerator(ax, ay, bx, by, cx, cy, //********************************
                              "BHmdptX");                                     //          BHmd point
            double BHmdptY = Generator.PointGenerator(ax, ay, bx, by, cx, cy, //********************************
                              "BHmdptY");
            double CHmdptX = Generator.PointGenerator(ax, ay, bx, by, cx, cy, //********************************
                              "CHmdptX");                                     //          CHmd point
            double CHmdptY = Generator.PointGenerator(ax, ay, bx, by, cx, cy, //********************************
                              "CHmdptY");
            // This center is used three times below: in the equation string, in the Center row and
            // as the single point of the blue series.
            double CenterX = Generator.PointGenerator(ax, ay, bx, by, cx, cy, //********************************
                              "centerX");                                     //          Center point       
            double CenterY = Generator.PointGenerator(ax, ay, bx, by, cx, cy, //********************************
                              "centerY");  
            
            // From here on most values are single numbers rather than points. They are listed in
            // CircleInfo with the number in X and zero in Y.
            double slopeab = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "slopeAB");
            double slopebc = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "slopeBC");
            double slopeac = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "slopeAC");

            double abb = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "ABb");
            double bcb = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "BCb");
            double acb = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "ACb");

            double slpoppAB = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "OppInvSlopeAB");
            double slpoppBC = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "OppInvSlopeBC");
            double slpoppAC = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "OppInvSlopeAC");

            double slope_cd = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "slopeCD");
            double slope_ae = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "slopeAE");
            double slope_bf = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "slopeBF");

            double altAB = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "AltbAB");
            double altBC = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "AltbBC");
            double altAC = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "AltbAC");

            // The orthopoint is stored in CircleInfo but is not added to any plot series.
            double Orthox = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "OrthoX");
            double Orthoy = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "OrthoY");


            // Keys ending in x, y and z are read into the MN, NL and LM variables here; the rows
            // further down label these pairs XcoordinateMDPT, YcoordinateMDPT and ZcoordinateMDPT.
            double mdptMNx = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "XcoordinateMDPTx"); //Midpoint slope data
            double mdptMNy = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "YcoordinateMDPTx");
            double mdptNLx = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "XcoordinateMDPTy");
            double mdptNLy = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "YcoordinateMDPTy");
            double mdptLMx = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "XcoordinateMDPTz");
            double mdptLMy = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "YcoordinateMDPTz");
            double slopemn = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "slopeMN");
            double slopenl = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "slopeNL");
            double slopelm = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "slopeLM");
            double oppslopeMN = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "MNoppslope");
            double oppslopeNL = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "NLoppslope");
            double oppslopeLM = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "LMoppslope");
            double perpbMN = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "PerpbMN");
            double perpbNL = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "PerpbNL");
            double perpbLM = Generator.PointGenerator(ax, ay, bx, by, cx, cy, "PerpbLM");

            double Radius = Generator.PointGenerator(ax, ay, bx, by, cx, cy, // Puts the data into Info
                                                      "Radius");
            // The right side is the radius squared, each double in its default formatting. For
            // example, center (1, 2) with radius 3 gives (X-1)^2+(Y-2)^2=9.
            EquationOfCircle = String.Format("(X-{0})^2+(Y-{1})^2={2}", CenterX, CenterY, Radius * Radius);
            // Cleared first so that each click replaces the rows instead of appending a second set
            // after the previous one.
            _CircleInfo.Clear();
            // Rows are added in a fixed order, coordinate points first and then single numbers;
            // anything displaying the collection shows them in this order.
            _CircleInfo.Add(new CircleData
            {
                Datatype = "L",
                Value = new Point(lx, ly)

            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "M",
                Value = new Point(mx, my)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "N",
                Value = new Point(nx, ny)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "E",
                Value = new Point(ex, ey)
            });


            _CircleInfo.Add(new CircleData
            {
                Datatype = "F",
                Value = new Point(fx, fy)
            });


            _CircleInfo.Add(new CircleData
            {
                Datatype = "D",
                Value = new Point(dx, dy)
            });


            _CircleInfo.Add(new CircleData
            {
                Datatype = "AHmdpt",
                Value = new Point(AHmdptX, AHmdptY)
            });


            _CircleInfo.Add(new CircleData
            {
                Datatype = "BHmdpt",
                Value = new Point(BHmdptX, BHmdptY)
            });


            _CircleInfo.Add(new CircleData
            {
                Datatype = "CHmdpt",
                Value = new Point(CHmdptX, CHmdptY)
            });


            _CircleInfo.Add(new CircleData
            {
                Datatype = "Orthopoint",
                Value = new Point(Orthox, Orthoy)
            });


            _CircleInfo.Add(new CircleData
            {
                Datatype = "Center",
                Value = new Point(CenterX, CenterY)
            });

            //Slopes and Controlled points. 
            _CircleInfo.Add(new CircleData
            {
                Datatype = "SlopeAB",
                Value = new Point(slopeab, 0)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "SlopeBC",
                Value = new Point(slopebc, 0)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "SlopeAC",
                Value = new Point(slopeac, 0)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "ABb",
                Value = new Point(abb, 0)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "BCb",
                Value = new Point(bcb, 0)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "ACb",
                Value = new Point(acb, 0)
            });

            // Labels here are free text with spaces, unlike the compact keys passed to
            // PointGenerator; only the label is stored in the row, not the key.
            _CircleInfo.Add(new CircleData
            {
                Datatype = "Opposite Inverse Slope AB",
                Value = new Point(slpoppAB, 0)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "Opposite Inverse Slope BC",
                Value = new Point(slpoppBC, 0)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "Opposite Inverse Slope AC",
                Value = new Point(slpoppAC, 0)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "SlopeCD",
                Value = new Point(slope_cd, 0)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "SlopeAE",
                Value = new Point(slope_ae, 0)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "SlopeBF",
                Value = new Point(slope_bf, 0)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "AltbAB",
                Value = new Point(altAB, 0)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "AltbBC",
                Value = new Point(altBC, 0)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "AltbAC",
                Value = new Point(altAC, 0)
            });

            // These three rows each hold a real x,y pair, unlike the single-number rows around
            // them.
            _CircleInfo.Add(new CircleData
            {
                Datatype = "XcoordinateMDPT",
                Value = new Point(mdptMNx, mdptMNy)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "YcoordinateMDPT",
                Value = new Point(mdptNLx, mdptNLy)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "ZcoordinateMDPT",
                Value = new Point(mdptLMx, mdptLMy)
            });


            _CircleInfo.Add(new CircleData
            {
                Datatype = "SlopeMN",
                Value = new Point(slopemn, 0)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "SlopeNL",
                Value = new Point(slopenl, 0)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "SlopeLM",
                Value = new Point(slopelm, 0)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "Opposite Inverse Slope MN",
                Value = new Point(oppslopeMN, 0)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "Opposite Inverse Slope NL",
                Value = new Point(oppslopeNL, 0)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "Opposite Inverse Slope LM",
                Value = new Point(oppslopeLM, 0)
            });
         
            _CircleInfo.Add(new CircleData
            {
                Datatype = "PerpbMN",
                Value = new Point(perpbMN, 0)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "PerpbNL",
                Value = new Point(perpbNL, 0)
            });

            _CircleInfo.Add(new CircleData
            {
                Datatype = "PerpbLM",
                Value = new Point(perpbLM, 0)
            });

            // Radius goes last, stored in X like the other single numbers.
            _CircleInfo.Add(new CircleData
            {
                Datatype = "Radius",
                Value = new Point(Radius, 0)
            });
          



            //Adds the data points in (x,y) format
            var scatterseries = new ScatterSeries();
            // New series objects are built on every click instead of clearing the existing ones,
            // so the old points disappear once these take the three slots.
            var scatterseriestwo = new ScatterSeries();
            var scatterseriesthree = new ScatterSeries();


            // Red series: exactly nine points, namely L, M, N, E, F, D and the AHmdpt, BHmdpt and
            // CHmdpt values.
            scatterseries.Points.Add(new ScatterPoint(lx, ly));
            scatterseries.Points.Add(new ScatterPoint(mx, my));
            scatterseries.Points.Add(new ScatterPoint(nx, ny));
            scatterseries.Points.Add(new ScatterPoint(ex, ey));
            scatterseries.Points.Add(new ScatterPoint(fx, fy));
            scatterseries.Points.Add(new ScatterPoint(dx, dy));
            scatterseries.Points.Add(new ScatterPoint(AHmdptX, AHmdptY));
            scatterseries.Points.Add(new ScatterPoint(BHmdptX, BHmdptY));
            scatterseries.Points.Add(new ScatterPoint(CHmdptX, CHmdptY));

            // Black series: the three entered vertices, using the parsed values including any zero
            // fallbacks.
            scatterseriestwo.Points.Add(new ScatterPoint(ax, ay));
            scatterseriestwo.Points.Add(new ScatterPoint(bx, by));
            scatterseriestwo.Points.Add(new ScatterPoint(cx, cy));

            // Blue series: only the center point.
            scatterseriesthree.Points.Add(new ScatterPoint(CenterX, CenterY));

            //Sets up the marker type, which is the shape of the graph. 
            scatterseries.MarkerType = MarkerType.Circle;
            // All three series use circle markers, so the fill color alone tells derived points,
            // vertices and center apart.
            scatterseries.MarkerFill = OxyColors.Red;

            scatterseriestwo.MarkerType = MarkerType.Circle;
            scatterseriestwo.MarkerFill = OxyColors.Black;

            scatterseriesthree.MarkerType = MarkerType.Circle;
            scatterseriesthree.MarkerFill = OxyColors.Blue;

            //Layers the graph series, instantiated at 3.
            PlotModel.Series[0] = scatterseries;
            // Assignment by index fixes the drawing order; the series at index 2 comes last in the
            // list, so the center is drawn after the others.
            PlotModel.Series[1] = scatterseriestwo;
            PlotModel.Series[2] = scatterseriesthree;
          
            PlotModel.Title = "9 Point Circle";
            // The subtitle shows the equation string built above, so it changes with each
            // calculation.
            PlotModel.Subtitle = EquationOfCircle;

            var linearAxis = new LinearAxis();
            linearAxis.MajorGridlineStyle = LineStyle.DashDot;
            linearAxis.MinorGridlineStyle = LineStyle.DashDot;

            var rightAxis = new LinearAxis();
            rightAxis.MajorGridlineStyle = LineStyle.DashDot;
            rightAxis.MinorGridlineStyle = LineStyle.DashDot;
            rightAxis.Position = AxisPosition.Right;
            // InvalidatePlot(true) makes the plot view re-read its series data and redraw. Without
            // it the replaced series would not appear until some other update caused a redraw.
            this.plot1.InvalidatePlot(true);
        }

        private void AboutMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Opens a new About window each time without blocking this one, so repeated clicks can
            // open several copies.
            new AboutWindow().Show();
        }


        /// <summary>
        /// Runs on every edit of Y3Box, including clearing it, and only ever enables the button;
        /// nothing in this class disables it again.
        /// </summary>
        private void Y3Box_TextChanged(object sender, TextChangedEventArgs e)
        {
            //Enables the button.
            SetPointsButton.IsEnabled = true;
        }

        /// <summary>
        /// The touch and manipulation handlers below all set Handled, which stops handlers further
        /// along the routed event's path from acting on touch input over the plot, unless they were
        /// registered to receive handled events.
        /// </summary>
        private void plot1_TouchDown(object sender, TouchEventArgs e)
        {
            e.Handled = true;
        }

        private void plot1_TouchEnter(object sender, TouchEventArgs e)
        {
            e.Handled = true;
        }

        private void plot1_TouchMove(object sender, TouchEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same body as plot1_TouchMove; both names exist as separate handlers, so each wiring
        /// keeps working.
        /// </summary>
        private void plot1_TouchMove_1(object sender, TouchEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Manipulation events are handled the same way at every stage, from starting through delta
        /// and inertia to completion.
        /// </summary>
        private void plot1_ManipulationStarted(object sender, ManipulationStartedEventArgs e)
        {
            e.Handled = true;
        }

        private void plot1_ManipulationInertiaStarting(object sender, ManipulationInertiaStartingEventArgs e)
        {
            e.Handled = true;
        }

        private void plot1_ManipulationDelta(object sender, ManipulationDeltaEventArgs e)
        {
            e.Handled = true;
        }

        private void plot1_ManipulationCompleted(object sender, ManipulationCompletedEventArgs e)
        {
            e.Handled = true;
        }

        private void plot1_ManipulationStarting(object sender, ManipulationStartingEventArgs e)
        {
            e.Handled = true;
        }
    }
}
