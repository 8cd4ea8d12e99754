using CampaignEditor.Data;
using CampaignEditor.Data.Repositories;
using CampaignEditor.Models;
using CampaignEditor.Models.Services;
using DorvaNor.Logging;
using Unity;
using Unity.Lifetime;

namespace CampaignEditor.DI {

    /// <summary>
    /// Registers the model layer: the entity store over the account database and the entity,
    /// edit and bidding services the views reach through ApplicationService. The start registers
    /// what it owns itself (the editor, the connection service, the validator, the code master
    /// and message box services).
    /// </summary>
    public static class ModelServices {

        public static IUnityContainer RegisterModelServices(this IUnityContainer container) {
            container.RegisterType<IProcessingAccount, ProcessingAccount>();
            container.RegisterType<IDataCommandExecutor, DataCommandExecutor>();
            container.RegisterType<IEntityReader, EntityReader>();
            container.RegisterType<IEntityWriter, EntityWriter>();
            container.RegisterType<IHistoryWriter, HistoryWriter>();
            container.RegisterType<IEntityStore, EntityStore>();
            container.RegisterType<IEntityStoreService, EntityStore>();
            container.RegisterType<IEntityRepositories, EntityRepositories>();
            container.RegisterType<IEntityServiceFactory, EntityServiceFactory>();
            container.RegisterType<IEntityService, EntityService>();
            container.RegisterType<IEditService, EditService>(new ContainerControlledLifetimeManager());
            container.RegisterType<IStandardBiddingService, StandardBiddingService>(new ContainerControlledLifetimeManager());
            container.RegisterType<IGeographicService, GeographicService>();
            container.RegisterInstance<ILogService>(LogService.Instance);
            container.RegisterInstance<ILoggers>(new Loggers());
            return container;
        }
    }
}
