/*
 * Size and spacing of a GUI element: width, height, and lists of margin and padding values.
 */
using System.Collections.Generic;

namespace GARRIRIA.Models.Gui.Base;

// ReSharper disable once InconsistentNaming
public interface IGuiDimensions
{
    double Width { get; set; }
    
    double Height { get; set; }
    
    List<double> Margins { get; set; }
    
    List<double> Paddings  { get; set; }
}
