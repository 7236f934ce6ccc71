/*
 * Builds the single Unity container for the UI in a static constructor, which runs once before
 * Container is first read. Repository interfaces are mapped with the default lifetime, so each
 * Resolve creates a new instance. IWindowLoaderService and DataTemplateSelector use
 * ContainerControlledLifetimeManager, so every Resolve of them returns the same object.
 */
using Valvovo.Archiving.DocumentSource;
using Valvovo.Archiving.DocumentSource.Repository;
using Valvovo.Archiving.Repository;
using Valvovo.Archiving.Repository.IRepository;
using Unity;
using Unity.Lifetime;
using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Common
{
    public static class ContainerHelper
    {
        private static readonly IUnityContainer container;
        static ContainerHelper()
        {
            container = new UnityContainer();
            container.RegisterType<IFieldsRepository, FieldsRepository>();
            container.RegisterType<IDocumentTypesRepository, DocumentTypesRepository>();
            container.RegisterType<IDocumentsRepository, DocumentsRepository>();
            container.RegisterType<IRelatedTypesRepository, RelatedTypesRepository>();
            container.RegisterType<IDocumentFieldValueRepository, DocumentFieldValueRepository>();
            container.RegisterType<IFilesRepository, FilesRepository>();
            container.RegisterType<IQueryRepository, QueryRepository>();
            container.RegisterType<IDocumentSourceRepository, CachedDocumentSourceRepository>();
            container.RegisterType<IWindowLoaderService, WindowLoaderService>(new ContainerControlledLifetimeManager());
            // Resolving the base DataTemplateSelector type yields this one shared
            // ContentDataTemplateSelector.
            container.RegisterType<DataTemplateSelector, ContentDataTemplateSelector>(new ContainerControlledLifetimeManager());

        }

        public static IUnityContainer Container
        {
            get { return container; }
        }
    }
}
