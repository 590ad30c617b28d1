using System;
using System.Collections.Generic;
using System.Linq;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.XamlIl.Runtime;

namespace XamlIlContext
{
    /// <summary>
    /// The service provider that compiled resource builders hand to markup extensions. It keeps
    /// the stack of objects being built (the parents that resource lookups walk), the target
    /// property of the extension being evaluated, the document's root and base URI, and its name
    /// scope. Anything else is asked of the static providers, then of the parent provider.
    /// </summary>
    public class Context<TTarget> : IServiceProvider, IAvaloniaXamlIlEagerParentStackProvider,
        IProvideValueTarget, IRootObjectProvider, IUriContext
    {
        private readonly IServiceProvider? _parentServiceProvider;
        private readonly object[] _staticProviders;
        private readonly List<object> _parentsStack = new();

        public Context(IServiceProvider? parentServiceProvider, object[] staticProviders, string baseUri)
        {
            _parentServiceProvider = parentServiceProvider;
            _staticProviders = staticProviders;
            BaseUri = new Uri(baseUri);
            // A builder that runs deferred gets its name scope from the provider it is given.
            AvaloniaNameScope = parentServiceProvider?.GetService(typeof(INameScope)) as INameScope ?? new NameScope();
        }

        public TTarget? RootObject { get; set; }

        public object? IntermediateRoot { get; set; }

        public object? ProvideTargetProperty { get; set; }

        public INameScope AvaloniaNameScope { get; }

        public Uri BaseUri { get; set; }

        public void PushParent(object parent) => _parentsStack.Add(parent);

        public void PopParent() => _parentsStack.RemoveAt(_parentsStack.Count - 1);

        public IReadOnlyList<object> DirectParentsStack => _parentsStack;

        public IAvaloniaXamlIlEagerParentStackProvider? ParentProvider =>
            (_parentServiceProvider?.GetService(typeof(IAvaloniaXamlIlParentStackProvider)) as IAvaloniaXamlIlParentStackProvider)
                ?.AsEagerParentStackProvider();

        public IEnumerable<object> Parents =>
            Enumerable.Reverse(_parentsStack).Concat(ParentProvider?.Parents ?? Enumerable.Empty<object>());

        public object? TargetObject => _parentsStack.Count > 0 ? _parentsStack[^1] : null;

        public object? TargetProperty => ProvideTargetProperty;

        object IRootObjectProvider.RootObject => RootObject!;

        public object IntermediateRootObject => IntermediateRoot ?? RootObject!;

        public object? GetService(Type serviceType)
        {
            if (serviceType == typeof(IAvaloniaXamlIlParentStackProvider) || serviceType == typeof(IProvideValueTarget)
                || serviceType == typeof(IRootObjectProvider) || serviceType == typeof(IUriContext))
                return this;
            if (serviceType == typeof(INameScope))
                return AvaloniaNameScope;
            foreach (var provider in _staticProviders)
            {
                if (serviceType.IsInstanceOfType(provider))
                    return provider;
            }
            return _parentServiceProvider?.GetService(serviceType);
        }
    }
}
