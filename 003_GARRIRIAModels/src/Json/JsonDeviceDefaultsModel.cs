/*
 * Pairs a device address with its default value for JSON binding.
 */
using GARRIRIA.Models.Factory;

namespace GARRIRIA.Models.Json;

public record JsonDeviceDefaultsModel
{
	public AddressModel Address { get; set; }
	public DefaultModel Default { get; set; }
}
