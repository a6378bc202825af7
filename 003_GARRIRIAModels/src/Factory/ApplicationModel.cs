/*
 * Loads an application definition from a named resource and turns it into a model holding a name
 * resource id, function block templates and GUI entries. Create reads the whole resource and
 * deserializes it with the source-generated JSON context. It then copies each JSON block template
 * into a BlockTemplateModel and appends the GUI definition. The template's Id, not the JSON, sets
 * the application Id.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Json;
using GARRIRIA.Models.Json.Base;
using System;
using System.IO;
using System.Text.Json;

namespace GARRIRIA.Models.Factory;

public class ApplicationModel : ObservableObject
{
    [Flags]
    public enum Types : ushort
    {
        None = 0,
        Poc = 1,
        Openloop = 2,
        PositionController = 3,
    }

    public ApplicationModel() : base() { }

    #region Properties
    public string NameResourceId { get; set; } = string.Empty;

    public BlockTemplatesCollection FunctionBlockTemplates { get; set; } = new BlockTemplatesCollection();

    public GuisCollection Gui { get; set; } = new GuisCollection();

    public uint Id { get; set; }
    #endregion

    #region Methods
    /// <summary>
    /// Throws FileNotFoundException when the resource is missing and returns null when the JSON
    /// deserializes to null.
    /// </summary>
    public static ApplicationModel? Create(BlockTemplateModel template, DeviceModel device)
    {
        if (Resources.Exists(template.Filename))
        {
            using (var stream = Resources.Reader(template.Filename)!)
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    var json = reader.ReadToEnd();
                    // Any exception inside the try, including failures while building the
                    // templates or the GUI, is rethrown as a JsonException. It carries the file
                    // name and the original message, but not the original exception or its stack
                    // trace.
                    try
                    {
                        var applicationJson = JsonSerializer.Deserialize(json, SerializationContext.Default.JsonApplicationModel);

                        if (applicationJson != null)
                        {
                            var application = new ApplicationModel
                            {
                                Id = template.Id,
                                NameResourceId = applicationJson.NameResourceId,
                            };

                            foreach (var j in applicationJson.FunctionBlockTemplates)
                            {
                                // Each template's actions are copied into a new ActionsCollection;
                                // ChannelId is left at its default.
                                var t = new BlockTemplateModel
                                {
                                    Id = j.Id,
                                    Alias = j.Alias,
                                    Filename = j.Filename,
                                    Actions = new ActionsCollection(j.Actions)
                                };

                                application.FunctionBlockTemplates.Add(t);
                            }

                            application.Gui.Add(applicationJson.Gui);
                            return application;
                        }
                        return null;
                    }
                    catch (Exception e)
                    {
                        throw new System.Text.Json.JsonException("Parsing Error in Application definition " + template.Filename + ": " + e.Message);
                    }
                }
            }
        }
        else
        {
            throw new FileNotFoundException("Missing needed \"" + template.Filename + "\" application resource!");
        }
    }
    #endregion
}
