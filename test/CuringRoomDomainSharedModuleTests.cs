/*
 * Starts an ABP application around CuringRoomDomainSharedModule and reads back the options it
 * configured. It checks that the CuringRoom resource has the validation resource as a base type,
 * that its default-culture JSON can be read from the first file set, and that the CuringRoom code
 * namespace maps to CuringRoomResource. A second test fixes the ETO event name and the numeric
 * values of the alert enum.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.EventBus;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Xunit;
using Zalvotia.Ics.CuringRoom.Enums;
using Zalvotia.Ics.CuringRoom.Localization;
using Zalvotia.Ics.CuringRoom.Records.Etos;

namespace Zalvotia.Ics.CuringRoom.Tests;

public class CuringRoomDomainSharedModuleTests
{
    [Fact]
    public void Module_registers_resource_json_and_code_namespace()
    {
        using var app = AbpApplicationFactory.Create<CuringRoomDomainSharedModule>();
        app.Initialize();
        // Options are resolved only after Initialize, which makes ServiceProvider available.
        T Options<T>() where T : class => app.ServiceProvider.GetRequiredService<IOptions<T>>().Value;

        var resource = Options<AbpLocalizationOptions>().Resources["CuringRoom"];
        Assert.Contains(typeof(AbpValidationResource), resource.BaseTypes);
        // The path is VirtualJsonPath, a slash, then DefaultCulture plus .json, so a path /X with
        // culture en gives /X/en.json; index 0 assumes the module's embedded set is the first one
        // added.
        var file = Options<AbpVirtualFileSystemOptions>().FileSets[0]
            .GetFileInfo(resource.VirtualJsonPath + "/" + resource.DefaultCulture + ".json");
        using var stream = file.CreateReadStream();
        Assert.Equal("en", JsonDocument.Parse(stream).RootElement.GetProperty("culture").GetString());
        Assert.Equal(typeof(CuringRoomResource), Options<AbpExceptionLocalizationOptions>().CodeNamespaces["CuringRoom"]);
    }

    [Fact]
    public void Contracts_keep_event_name_and_alert_numbers()
    {
        Assert.Equal("Ics.CuringRoom.CuringRoomRecord", typeof(CuringRoomRecordEto).GetCustomAttribute<EventNameAttribute>().Name);
        // The ordered numeric values are compared, so renumbering, reordering or adding a member
        // fails.
        Assert.Equal(new[] { 0, 1, 2, 3 }, Enum.GetValues<CuringRoomAlertType>().Select(value => (int)value));
    }
}
