/*
 * A list of GUI models that can also be filled straight from JSON child elements, converting each
 * one through GuiModelBase.Create.
 */
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Json;
using System.Collections.Generic;

namespace GARRIRIA.Models.Gui;

public class GuisCollection : List<GuiModelBase>
{
	public void Add(JsonGuiChildrens? jsonElements)
	{
		// A null input adds nothing rather than throwing.
		if(jsonElements != null)
		{
			foreach (var guiElement in jsonElements)
			{
				// The property pattern matches only non-null results, so elements for which Create
				// returns null are left out silently.
				if (GuiModelBase.Create(guiElement) is { } newGuiElement)
				{
					base.Add(newGuiElement);
				}
			}
		}
	}
}
