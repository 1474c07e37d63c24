// Stands in for the ABP packages not served here and keeps what a module configures.
using System;
using System.Collections.Generic;
using Microsoft.Extensions.FileProviders;
using Volo.Abp.Modularity;

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute { public string Name { get; } = name; }

    public record LocalizationResource(string DefaultCulture, List<Type> BaseTypes, List<string> VirtualJsonPaths)
    {
        public LocalizationResource AddBaseTypes(params Type[] types) { BaseTypes.AddRange(types); return this; }
        public LocalizationResource AddVirtualJson(string path) { VirtualJsonPaths.Add(path); return this; }
    }

    /// <summary>
    /// A resource type added twice silently replaces the earlier entry in this stub, whereas ABP
    /// throws because that resource was already added.
    /// </summary>
    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource> { public LocalizationResource Add<T>(string defaultCulture) => this[typeof(T)] = new(defaultCulture, [], []); }

    public class AbpLocalizationOptions { public LocalizationResourceDictionary Resources { get; } = new(); }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions : Dictionary<string, Type> { public void MapCodeNamespace(string codeNamespace, Type resourceType) => this[codeNamespace] = resourceType; }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class VirtualFileSetList : List<IFileProvider> { public void AddEmbedded<T>() => Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly)); }

    public class AbpVirtualFileSystemOptions { public VirtualFileSetList FileSets { get; } = new(); }
}

namespace Volo.Abp.Validation { public class AbpValidationModule : AbpModule { } }
namespace Volo.Abp.Validation.Localization { public class AbpValidationResource { } }
namespace Volo.Abp.Domain { public class AbpDddDomainSharedModule : AbpModule { } }
