/*
 * Builds the application's dependency container once by scanning the executing assembly for
 * controllers, repositories, sync record handlers and AutoMapper profiles, and registers each of
 * them as transient. It also registers the mapper, the MediatR handlers, a validation pipeline and
 * two order converters. The finished provider is stored in ServiceProvider, which the Web API
 * dependency resolver reads, so RegisterDependencies must run before any request is resolved.
 */
using AutoMapper;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using POPsService.WebAPI.EnterpriseApi;
using POPsService.WebAPI.EnterpriseApi.Common;
using POPsService.WebAPI.EnterpriseApi.Converters;
using POPsService.WebAPI.EnterpriseApi.Pipelines;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System;
using System.Linq;
using System.Reflection;
using System.Web.Http;

namespace POPsService.WebAPI
{
    public static class Bootstrapper
    {

        public static IServiceProvider ServiceProvider { get; private set; }
        public static void RegisterDependencies()
        {
            var services = new ServiceCollection();
            // The type list is read once and reused by every scan below.
            var type = Assembly.GetExecutingAssembly().GetTypes().ToArray();

            // RegisterControllers
            foreach (var t in type.Where(x => typeof(ApiController).IsAssignableFrom(x)))
            {
                services.AddTransient(t);
            }

            // Register all repos as transient
            foreach (var repo in type.Where(x => !x.IsAbstract && typeof(BaseRepository).IsAssignableFrom(x)))
            {
                services.AddTransient(repo);
            }

            // Register all sync record handler as transient
            foreach (var processor in type.Where(x => !x.IsAbstract && typeof(BaseSyncRecordHandler).IsAssignableFrom(x)))
            {
                services.AddTransient(processor);
            }

            // Register all auto mapper profile as transient
            foreach (var mappingProfie in type.Where(x => typeof(Profile).IsAssignableFrom(x)))
            {
                services.AddTransient(mappingProfie);
            }

            // The factory runs on every resolution, so each IMapper gets a freshly built
            // configuration from MapperProfile.CreateMaps.
            services.AddTransient<IMapper>((x) =>
            {
                return new Mapper(new MapperConfiguration(
                     y =>
                     {
                         MapperProfile.CreateMaps(y);
                     }
                 ));
            });

            //register mediator
            services.AddMediatR(Assembly.GetExecutingAssembly());
            //register validation pipline
            services.AddTransient(typeof(IPipelineBehavior<,>), typeof(ValidationBehaviour<,>));

            services.AddTransient(typeof(global::POPsService.WebAPI.EnterpriseApi.Converters.ToEnterpriseOrderConverter));
            services.AddTransient(typeof(global::POPsService.WebAPI.EnterpriseApi.Converters.ToPOPsRestaurantOrderConverter));

            // Assigned last, so ServiceProvider stays null until every registration above is
            // complete.
            ServiceProvider = services.BuildServiceProvider();
        }
    }
}
