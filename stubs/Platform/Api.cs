// Stand-in for the host platform's API: only the types the module compiles against, doing the
// least that lets its code run. The platform itself can't be had here.
namespace EleWise.ELMA
{
    public static class SR
    {
        // No translation catalogue here: a key reads as itself.
        public static string T(string text)
        {
            return text;
        }
    }
}

namespace EleWise.ELMA.ComponentModel
{
    using System;

    public class ComponentAttribute : Attribute { }
}

namespace EleWise.ELMA.Runtime.NH.Listeners
{
    using System.Threading;
    using System.Threading.Tasks;
    using NHibernate.Event;

    public abstract class PostFlushEventListener : IPostInsertEventListener, IPostUpdateEventListener, IPostCollectionUpdateEventListener
    {
        public virtual void OnPostInsert(PostInsertEvent @event) { }
        public virtual void OnPostUpdate(PostUpdateEvent @event) { }
        public virtual void OnPostUpdateCollection(PostCollectionUpdateEvent @event) { }

        public Task OnPostInsertAsync(PostInsertEvent @event, CancellationToken cancellationToken)
        {
            OnPostInsert(@event);
            return Task.CompletedTask;
        }
        public Task OnPostUpdateAsync(PostUpdateEvent @event, CancellationToken cancellationToken)
        {
            OnPostUpdate(@event);
            return Task.CompletedTask;
        }
        public Task OnPostUpdateCollectionAsync(PostCollectionUpdateEvent @event, CancellationToken cancellationToken)
        {
            OnPostUpdateCollection(@event);
            return Task.CompletedTask;
        }
    }
}

namespace EleWise.ELMA.Security.Models
{
    public interface IUser
    {
        string FullName { get; set; }
    }
}

namespace EleWise.ELMA.CRM.Models
{
    public interface IPhone
    {
        string PhoneString { get; set; }
    }
}

namespace EleWise.ELMA.Documents.Models
{
    using EleWise.ELMA.Security.Models;

    public interface IDocument
    {
        string Description { get; set; }
        IUser CreationAuthor { get; set; }
        IUser ChangeAuthor { get; set; }
    }

    public interface IDocumentFilter { }
    public class DocumentActions { }
}

namespace EleWise.ELMA.Documents.Metadata
{
    public class DocumentMetadata { }
}

namespace EleWise.ELMA.Documents.CodeGeneration
{
    public class DocumentManagerMaker { }
}

namespace EleWise.ELMA.Model.Metadata
{
    public class AssemblyInfoMetadata { }
    public enum MetadataAccessLevel { }
    public enum EntityMetadataType { }
}

namespace EleWise.ELMA.Model.Views
{
    public enum ViewType { }
    public enum ItemType { }
    public enum Visibility { }
}

// Namespaces that IDocFax.cs imports and takes nothing from.
namespace EleWise.ELMA.Model.Entities
{
    internal class Marker { }
}

namespace EleWise.ELMA.Model.Models
{
    internal class Marker { }
}

namespace EleWise.ELMA.Security.Managers
{
    internal class Marker { }
}

namespace EleWise.ELMA.Files.Models
{
    internal class Marker { }
}
