/*
 * Holds one SubTotItem of SDTDIG008Saida, with a description, two short numbers (Numero and Ordem)
 * and a decimal value. Writes go through the gxTpr_ setters, which store the field and call
 * SetDirty. XML and SOAP serializers use the element names on each property, and ToJSON emits the
 * four values in alphabetical order of those names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG008Saida.SubTotItem")]
   [XmlType(TypeName="SDTDIG008Saida.SubTotItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG008Saida_SubTotItem : GxUserType
   {
      /// <summary>
      /// Gives the description empty text instead of null even for an object built without a
      /// context. The numbers start at 0.
      /// </summary>
      public SdtSDTDIG008Saida_SubTotItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG008Saida_SubTotItem_Cfesubtotdescricao = "";
      }

      public SdtSDTDIG008Saida_SubTotItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily builds the static table and returns its entry for the name. Nothing here adds
      /// entries, so the answer is null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // The same four keys are written whatever the values are. A new object gives an empty
         // CFESubTotDescricao, CFESubTotNumero 0, CFESubTotOrdem 0 and CFESubTotValor 0.
         AddObjectProperty("CFESubTotDescricao", gxTpr_Cfesubtotdescricao, false);
         AddObjectProperty("CFESubTotNumero", gxTpr_Cfesubtotnumero, false);
         AddObjectProperty("CFESubTotOrdem", gxTpr_Cfesubtotordem, false);
         AddObjectProperty("CFESubTotValor", gxTpr_Cfesubtotvalor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFESubTotDescricao" )]
      [XmlElement(ElementName="CFESubTotDescricao"  )]
      public string gxTpr_Cfesubtotdescricao
      {
         get {
            return gxTv_SdtSDTDIG008Saida_SubTotItem_Cfesubtotdescricao ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_SubTotItem_Cfesubtotdescricao = value;
            SetDirty("Cfesubtotdescricao");
         }
      }

      /// <summary>
      /// Numero and Ordem are separate shorts. Nothing in this class sorts entries by Ordem or
      /// keeps either value unique across entries.
      /// </summary>
      [SoapElement(ElementName="CFESubTotNumero" )]
      [XmlElement(ElementName="CFESubTotNumero"  )]
      public short gxTpr_Cfesubtotnumero
      {
         get {
            return gxTv_SdtSDTDIG008Saida_SubTotItem_Cfesubtotnumero ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_SubTotItem_Cfesubtotnumero = value;
            SetDirty("Cfesubtotnumero");
         }
      }

      [SoapElement(ElementName="CFESubTotOrdem" )]
      [XmlElement(ElementName="CFESubTotOrdem"  )]
      public short gxTpr_Cfesubtotordem
      {
         get {
            return gxTv_SdtSDTDIG008Saida_SubTotItem_Cfesubtotordem ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_SubTotItem_Cfesubtotordem = value;
            SetDirty("Cfesubtotordem");
         }
      }

      [SoapElement(ElementName="CFESubTotValor" )]
      [XmlElement(ElementName="CFESubTotValor"  )]
      public decimal gxTpr_Cfesubtotvalor
      {
         get {
            return gxTv_SdtSDTDIG008Saida_SubTotItem_Cfesubtotvalor ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_SubTotItem_Cfesubtotvalor = value;
            SetDirty("Cfesubtotvalor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the description only and runs from the context constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG008Saida_SubTotItem_Cfesubtotdescricao = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDIG008Saida_SubTotItem_Cfesubtotdescricao ;
      protected short gxTv_SdtSDTDIG008Saida_SubTotItem_Cfesubtotnumero ;
      protected short gxTv_SdtSDTDIG008Saida_SubTotItem_Cfesubtotordem ;
      protected decimal gxTv_SdtSDTDIG008Saida_SubTotItem_Cfesubtotvalor ;
      #endregion
   }
}
