/*
 * Builds, on first read, the XML namespace table that compiled resource documents need. It scans
 * every assembly loaded in the current app domain at that moment, keeps the
 * XmlnsDefinitionAttribute entries whose XML namespace equals the constant below, and maps the
 * empty prefix, the default namespace, to the list of their CLR namespace and assembly name pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Metadata;

namespace XamlIlContext
{
    /// <summary>
    /// The XML namespaces of the compiled resource documents: the default one is Avalonia's, whose
    /// CLR namespaces the loaded assemblies declare with XmlnsDefinitionAttribute.
    /// </summary>
    public static class XmlNamespaceInfo
    {
        private const string AvaloniaXmlNamespace = "https://github.com/avaloniaui";

        /// <summary>
        /// Lazy runs the scan once and caches it, so an assembly loaded after the first read of
        /// Default never appears in the list.
        /// </summary>
        private static readonly Lazy<IReadOnlyDictionary<string, IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>>> _default = new(() =>
            new Dictionary<string, IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>>
            {
                [""] = AppDomain.CurrentDomain.GetAssemblies()
                    .SelectMany(assembly => assembly.GetCustomAttributes(typeof(XmlnsDefinitionAttribute), false)
                        .Cast<XmlnsDefinitionAttribute>()
                        .Where(definition => definition.XmlNamespace == AvaloniaXmlNamespace)
                        .Select(definition => new AvaloniaXamlIlXmlNamespaceInfo
                        {
                            ClrNamespace = definition.ClrNamespace,
                            ClrAssemblyName = assembly.GetName().Name!,
                        }))
                    .ToList(),
            });

        public static IReadOnlyDictionary<string, IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>> Default => _default.Value;
    }
}
