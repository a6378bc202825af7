/*
 * These tests check two app rules. BelrofenConverter turns raw values into scaled,
 * culture-formatted text and back. InitializationService runs its start-up jobs by priority,
 * keeping the order in which jobs were added within each priority.
 */
using System.Globalization;
using GARRIRIA.Models.Factory;
using GARRIRIA.Services.Initialization;
using LANTAREL.Converters;
using LANTAREL.Services.Initialization;

namespace BRIVEVIK.Tests.App;

/// <summary>
/// Rules of the app's own classes that the editing and start-up jobs rest on.
/// </summary>
public class AppRulesTests
{
    [Fact]
    public void BelrofenConverter_ScalesTheRawValueBothWays()
    {
        var converter = new BelrofenConverter { Factor = 100 };
        var german = CultureInfo.GetCultureInfo("de-DE");

        // With Factor 100, the raw value 1234 becomes 12.34, and German culture writes it as
        // "12,34".
        Assert.Equal("12,34", converter.Convert(new Value("1234"), typeof(string), null, german));
        Assert.Equal(12.34, converter.Convert(1234d, typeof(double), null, CultureInfo.InvariantCulture));
        // "12,345" is 12.345, times 100 gives 1234.5, and the result comes back as the whole raw
        // value "1235".
        Assert.Equal("1235", converter.ConvertBack("12,345", typeof(string), null, german));
        // Text that is not a number converts back to null.
        Assert.Null(converter.ConvertBack("pump", typeof(string), null, german));
    }

    [Fact]
    public async Task InitializationService_RunsHighBeforeMediumBeforeLow()
    {
        var order = new List<string>();
        var service = new InitializationService();
        service.Add(IInitializationService.Priorities.Low, () => { order.Add("update check"); return Task.CompletedTask; });
        service.Add(IInitializationService.Priorities.Medium, () => { order.Add("products"); return Task.CompletedTask; });
        service.Add(IInitializationService.Priorities.High, () => { order.Add("first"); return Task.CompletedTask; });
        service.Add(IInitializationService.Priorities.Medium, () => { order.Add("second medium"); return Task.CompletedTask; });

        await service.ExecuteAsync();

        // The High job comes first even though it was added third. The two Medium jobs keep the
        // order in which they were added, and Low comes last.
        Assert.Equal(["first", "products", "second medium", "update check"], order);
    }
}
