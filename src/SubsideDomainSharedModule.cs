/*
 * Registers the module's embedded files with the virtual file system so that localization JSON
 * under /Localization/Subside can be read from them.
 */
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Iot.Subside.Localization;
using Volo.Abp.Domain;

namespace Zalvotia.Iot.Subside
{
    [DependsOn(
        typeof(AbpValidationModule),
        typeof(AbpDddDomainSharedModule)
    )]
    public class SubsideDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<SubsideDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // zh-Hans is the default culture, and the validation resource is a base type, so
                // its message keys also resolve through this resource.
                options.Resources
                    .Add<SubsideResource>("zh-Hans")
                    .AddBaseTypes(typeof(AbpValidationResource))
                    .AddVirtualJson("/Localization/Subside");
            });

            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Exception codes in the Subside namespace get their messages from this resource.
                options.MapCodeNamespace("Subside", typeof(SubsideResource));
            });
        }
    }
}
