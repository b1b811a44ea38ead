/*
 * Bridges ASP.NET Web API dependency resolution to the container built by Bootstrapper, and
 * supplies the AddMediatR overloads used while building it. A single root resolver with no scope
 * answers from the root provider. BeginScope creates a child resolver that owns a new container
 * scope, answers from it, and disposes that scope when Web API disposes the child. All AddMediatR
 * overloads funnel into the one that takes assemblies.
 */
using MediatR;
using MediatR.Registration;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Http.Dependencies;

namespace POPsService.WebAPI
{
    class DependencyResolver : IDependencyResolver
    {
        /// <summary>
        /// Null for the root instance; otherwise it is the scope this resolver owns and disposes.
        /// </summary>
        private IServiceScope scope;
        private static DependencyResolver instance;
        private DependencyResolver(IServiceScope scope)
        {
            this.scope = scope;
        }
        /// <summary>
        /// Lazily created root resolver with no scope, which resolves straight from
        /// Bootstrapper.ServiceProvider.
        /// </summary>
        public static DependencyResolver Instance { get {

                if(instance == null)
                {
                    instance = new DependencyResolver(null);
                }
                return instance;
            } }

        public IDependencyScope BeginScope()
        {
            // Each child gets its own scope, so scoped services live until that child is disposed;
            // Bootstrapper.ServiceProvider must already be set.
            return new DependencyResolver(  Bootstrapper.ServiceProvider.CreateScope());
        }

        public void Dispose()
        {
            // The root has no scope, so disposing it leaves the root provider alive.
            scope?.Dispose();
        }

        public object GetService(Type serviceType)
        {
            return (scope==null? Bootstrapper.ServiceProvider: scope.ServiceProvider).GetService(serviceType);
        }

        public T GetService<T>()
        {
            return (scope == null ? Bootstrapper.ServiceProvider : scope.ServiceProvider).GetService<T>();
        }

        public IEnumerable<object> GetServices(Type serviceType)
        {
            return (scope == null ? Bootstrapper.ServiceProvider : scope.ServiceProvider).GetServices(serviceType);
        }
    }

    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddMediatR(this IServiceCollection services, params Assembly[] assemblies)
           => AddMediatR(services, assemblies, null);

        public static IServiceCollection AddMediatR(this IServiceCollection services,
            IEnumerable<Assembly> assemblies, Action<MediatRServiceConfiguration> configuration)
        {
            // Checked before any registration, so an empty list throws instead of silently
            // registering nothing.
            if (!assemblies.Any())
            {
                throw new ArgumentException("No assemblies found to scan. Supply at least one assembly to scan for handlers.");
            }
            
            var serviceConfiguration = new MediatRServiceConfiguration();
            
            if (configuration != null)
            {
                configuration(serviceConfiguration);
            }
            
            // Core MediatR services are added first with the configured options, then the handlers
            // found by scanning the assemblies.
            ServiceRegistrar.AddRequiredServices(services, serviceConfiguration);
            ServiceRegistrar.AddMediatRClasses(services, assemblies);

            return services;
        }

        public static IServiceCollection AddMediatR(this IServiceCollection services,
          params Type[] handlerAssemblyMarkerTypes)
          => AddMediatR(services, handlerAssemblyMarkerTypes, null);

        public static IServiceCollection AddMediatR(this IServiceCollection services, Action<MediatRServiceConfiguration> configuration,
           params Type[] handlerAssemblyMarkerTypes)
           => AddMediatR(services, handlerAssemblyMarkerTypes, configuration);

        /// <summary>
        /// Each marker type is replaced by the assembly that defines it, and those assemblies go to
        /// the assembly-based overload.
        /// </summary>
        public static IServiceCollection AddMediatR(this IServiceCollection services,
           IEnumerable<Type> handlerAssemblyMarkerTypes, Action<MediatRServiceConfiguration> configuration)
           => AddMediatR(services, handlerAssemblyMarkerTypes.Select(t => t.GetTypeInfo().Assembly), configuration);
    }
}
