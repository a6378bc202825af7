/*
 * Internal contract for JSON models that carry a settable list of live values.
 */
using System.Collections.Generic;

namespace GARRIRIA.Models.Json.Base;

interface IJsonLiveValueCollection
{
    List<JsonLiveValueModel> LiveValues { get; set; }
}
