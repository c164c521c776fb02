/*
 * Registers this module's embedded files, a CuringRoom localization resource with English as
 * default and validation texts as its base, and a mapping from CuringRoom error codes to that
 * resource.
 */
using Zalvotia.Ics.CuringRoom.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Volo.Abp.Localization;

namespace Zalvotia.Ics.CuringRoom;

[DependsOn(
    typeof(AbpValidationModule)
)]
public class CuringRoomDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<CuringRoomDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<CuringRoomResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/CuringRoom");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            options.MapCodeNamespace("CuringRoom", typeof(CuringRoomResource));
        });
    }
}
