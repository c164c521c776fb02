// Stand-in for the ABP packages that NuGet does not serve here: only what this module calls.
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Extensions.FileProviders;
using Volo.Abp.Modularity;

namespace Volo.Abp.Validation
{
    public class AbpValidationModule : AbpModule { }
}

namespace Volo.Abp.Validation.Localization
{
    public class AbpValidationResource { }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public FileSetList FileSets { get; } = new();
    }

    public class FileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>() => Add(new EmbeddedFileProvider(typeof(T).Assembly));
    }
}

namespace Volo.Abp.EventBus
{
    public class EventNameAttribute(string name) : Attribute
    {
        public string Name { get; } = name;
    }
}

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute
    {
        public string Name { get; } = name;
    }

    public class AbpLocalizationOptions
    {
        public ResourceDictionary Resources { get; } = new();
    }

    public class ResourceDictionary : Dictionary<string, LocalizationResource>
    {
        public LocalizationResource Add<T>(string defaultCulture)
        {
            var resource = new LocalizationResource { DefaultCulture = defaultCulture };
            // A resource type without LocalizationResourceNameAttribute throws
            // NullReferenceException in this stub, unlike ABP, which falls back to the type's full
            // name.
            Add(typeof(T).GetCustomAttribute<LocalizationResourceNameAttribute>().Name, resource);
            return resource;
        }
    }

    public class LocalizationResource
    {
        public string DefaultCulture { get; init; }
        public List<Type> BaseTypes { get; } = new();
        public string VirtualJsonPath { get; private set; }

        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseTypes.AddRange(types);
            return this;
        }

        public LocalizationResource AddVirtualJson(string path)
        {
            // Only the last path is kept here, whereas ABP adds a JSON contributor on each call.
            VirtualJsonPath = path;
            return this;
        }
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions
    {
        public Dictionary<string, Type> CodeNamespaces { get; } = new();

        public void MapCodeNamespace(string codeNamespace, Type resourceType) => CodeNamespaces[codeNamespace] = resourceType;
    }
}
