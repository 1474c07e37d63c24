/*
 * Builds an ABP application from SubsideDomainSharedModule and reads its options back from the
 * service provider, checking that SubsideResource is registered, that its default-culture JSON
 * file exists in the first embedded file set, and that the "Subside" error-code namespace maps to
 * it.
 */
#:package xunit.v3@3.2.2
#:project ../src/Zalvotia.Iot.Subside.Domain.Shared.csproj
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.VirtualFileSystem;
using Xunit;
using Zalvotia.Iot.Subside;
using Zalvotia.Iot.Subside.Localization;
public class SubsideDomainSharedModuleTests
{
    [Fact]
    public void Module_registers_its_json_resource_and_error_codes()
    {
        using var application = AbpApplicationFactory.Create<SubsideDomainSharedModule>();
        application.Initialize();
        T Options<T>() where T : class, new() => application.ServiceProvider.GetRequiredService<IOptions<T>>().Value;
        var resource = Options<AbpLocalizationOptions>().Resources[typeof(SubsideResource)];
        // The path joins the first virtual JSON folder with the default culture, so a folder of
        // /Loc and culture en give /Loc/en.json.
        var json = Options<AbpVirtualFileSystemOptions>().FileSets[0].GetFileInfo($"{resource.VirtualJsonPaths[0]}/{resource.DefaultCulture}.json");
        Assert.True(json.Exists);
        Assert.Equal(typeof(SubsideResource), Options<AbpExceptionLocalizationOptions>()["Subside"]);
    }
}
