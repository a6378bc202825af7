/*
 * Marks a GUI element that holds child elements in a GuisCollection.
 */
namespace GARRIRIA.Models.Gui.Base;

public interface IGuiContainer
{
    GuisCollection Children { get; }
}
