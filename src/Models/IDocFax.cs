using System.Linq.Expressions;
 
using System.Collections.Generic;

using EleWise.ELMA.Model.Attributes;
using EleWise.ELMA.Model.Entities;
using EleWise.ELMA.Model.Types;
using EleWise.ELMA.Security.Models;
using NHibernate.Linq;
using EleWise.ELMA.Documents.Metadata;
using EleWise.ELMA.Documents.CodeGeneration;
using EleWise.ELMA.Model.Managers;
using EleWise.ELMA.Model.Models;
using EleWise.ELMA.Model.Types.Settings;
using EleWise.ELMA.Model.Views;
using EleWise.ELMA.Runtime.NH;
using EleWise.ELMA.Security.Managers;
using PostFlushEvent;


using EleWise.ELMA.Documents.Models;
using EleWise.ELMA.Files.Models;

namespace PostFlushEvent.Models
{    
    /// <summary>
    /// DocFax
    /// </summary>
    [MetadataAccessLevel((EleWise.ELMA.Model.Metadata.MetadataAccessLevel)1000)]
    [NeedAnswer(false)]
    [AnswerDocumentProperty("00000000-0000-0000-0000-000000000000")]
    [DisplayName(typeof(__Resources_IDocFax), "DisplayName")]
    [DefaultManager(typeof(DocumentManagerMaker))]
    [EnableCrypto(false)]
    [MetadataType(typeof(DocumentMetadata))]
    [Uid("21073e6e-4b01-4e75-b2ee-447146b6bf4d")]
    [Entity("DocFax")]
    [IdType("d90a59af-7e47-48c5-8c4c-dad04834e6e3")]
    [EntityMetadataType((EleWise.ELMA.Model.Metadata.EntityMetadataType)1)]
    [Filterable]
    [CryptoSettings(CryptoEntityTypeUidStr = "afee0cb8-dbcc-48f0-8530-0114ff4da375", CryptoAttributesStr = "", CryptoTableName = null)]
    [ImplementationUid("fef136c1-fbfe-4a6a-8e04-7331d6e94107")]
    [FilterType(typeof(IDocFaxFilter))]
    [ActionsType(typeof(DocFaxActions))]
    [DisableCreate(false)]
    [BaseClass("2b660715-d111-4cc6-acfd-965661719fba")]
    [AllowCreateHeirs(true)]
    [ControlOnSendingValue(false)]
    [IsAllowRename(true)]
    [DisplayFormat(null)]
    [TemplateName("Документ от {$Document.CreationDate}")]
    [MultipleRegistration(false)]
    [UploadButton(true)]
    [ScanButton(true)]
    [TemplateButton(true)]
    [TableView(@"<?xml version=""1.0"" encoding=""utf-8""?>
<TableView xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <Uid>b172442f-c342-4984-8c7d-1598d49ba527</Uid>
  <ViewType>List</ViewType>
  <SortDescriptors />
  <GroupDescriptors />
</TableView>")]
    public interface IDocFax : IDocument
    {
		
		/// <summary>
		/// Изменил документ
		/// </summary>
		[DisplayName(typeof(__Resources_IDocFax), "P_IzmenilDokument_DisplayName")]
		[EntityProperty()]
		[Uid("bf91fa32-11f5-44dd-b4c4-6807aad2d6d9")]
		[Property("317e3d72-9c47-4b68-926d-ba77a2579bc2")]
		[MetadataAccessLevel((EleWise.ELMA.Model.Metadata.MetadataAccessLevel)1000)]
		[TextSettings(FieldName = "IzmenilDokument")]
		[View(ViewType = (ViewType)8, ItemType = (ItemType)0, Visibility = (Visibility)0, ReadOnly = false)]
		[View(ViewType = (ViewType)1, ItemType = (ItemType)0, Visibility = (Visibility)1, ReadOnly = false)]
		[View(ViewType = (ViewType)2, ItemType = (ItemType)0, Visibility = (Visibility)1, ReadOnly = false)]
		[View(ViewType = (ViewType)4, ItemType = (ItemType)0, Visibility = (Visibility)1, ReadOnly = true)]
		[View(ViewType = (ViewType)16, ItemType = (ItemType)0, Visibility = (Visibility)1, ReadOnly = false)]
		string IzmenilDokument { get; set; }

    }
}
