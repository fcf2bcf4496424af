// Stand-in for the OxyPlot.Wpf renderer, which NuGet does not serve here. It holds the bound
// PlotModel and updates it on InvalidatePlot, but draws nothing.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://oxyplot.org/wpf", "OxyPlot.Wpf")]

namespace OxyPlot.Wpf
{
    public class PlotView : Control
    {
        public static readonly DependencyProperty ModelProperty =
            DependencyProperty.Register(nameof(Model), typeof(PlotModel), typeof(PlotView));

        public PlotModel Model
        {
            get { return (PlotModel)GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }

        public void InvalidatePlot(bool updateData)
        {
            ((IPlotModel)Model).Update(updateData);
        }
    }
}
