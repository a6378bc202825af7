/*
 * Named list type for deserialising a library of JSON device models.
 */
using System.Collections.Generic;

namespace GARRIRIA.Models.Json;

public class JsonDeviceLibraryCollection : List<JsonLibraryDeviceModel>
{
}
