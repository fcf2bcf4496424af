/*
 * Pairs a text label with a WPF Point for one result row.
 */
using System.Windows;

namespace NinePointCircle
{
    public class CircleData
    {
        public string Datatype { get; set; }

        public Point Value { get; set; }

    }
}
