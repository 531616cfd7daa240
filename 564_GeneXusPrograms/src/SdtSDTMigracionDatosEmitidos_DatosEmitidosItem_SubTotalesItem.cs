/*
 * Carries one item of five values (a description string, three short integers and a decimal
 * amount) for XML, SOAP and JSON exchange. Both constructors leave the string empty and the
 * numbers at 0. Setters write the protected backing field and then call SetDirty with a name.
 * ToJSON reads all five properties back under the same external names the XmlElement attributes
 * declare.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosEmitidos.DatosEmitidosItem.SubTotalesItem")]
   [XmlType(TypeName="SDTMigracionDatosEmitidos.DatosEmitidosItem.SubTotalesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. No context is set here, but the
      /// description is still given an empty value, so it is never null before the serializer fills
      /// it.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem_Cfesubtotdescricao = "";
      }

      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem( IGxContext context )
      {
         this.context = context;
         // initialize repeats the empty-string default, so both construction paths leave the
         // description non-null and every number at 0.
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The mapper is static and shared, and it is created empty on first use. Since no entries
      /// are added, a lookup such as "CFESubTotValor" returns null.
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

      /// <summary>
      /// Emits all five values unconditionally, in alphabetical order of their external names. An
      /// item that was never filled still produces an empty description and four zeros.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFESubTotDescricao", gxTpr_Cfesubtotdescricao, false);
         AddObjectProperty("CFESubTotNumero", gxTpr_Cfesubtotnumero, false);
         AddObjectProperty("CFESubTotOrdem", gxTpr_Cfesubtotordem, false);
         AddObjectProperty("CFESubTotSeq", gxTpr_Cfesubtotseq, false);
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
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem_Cfesubtotdescricao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem_Cfesubtotdescricao = value;
            SetDirty("Cfesubtotdescricao");
         }
      }

      /// <summary>
      /// This short and the two below are stored independently, and nothing compares them. For
      /// example, Numero 2 with Ordem 1 and Seq 1 is kept exactly as given.
      /// </summary>
      [SoapElement(ElementName="CFESubTotNumero" )]
      [XmlElement(ElementName="CFESubTotNumero"  )]
      public short gxTpr_Cfesubtotnumero
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem_Cfesubtotnumero ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem_Cfesubtotnumero = value;
            SetDirty("Cfesubtotnumero");
         }
      }

      [SoapElement(ElementName="CFESubTotOrdem" )]
      [XmlElement(ElementName="CFESubTotOrdem"  )]
      public short gxTpr_Cfesubtotordem
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem_Cfesubtotordem ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem_Cfesubtotordem = value;
            SetDirty("Cfesubtotordem");
         }
      }

      /// <summary>
      /// Setting 7 stores 7 and passes "Cfesubtotseq" to SetDirty. A value outside -32768 to 32767
      /// must be cast by the caller before it reaches this setter.
      /// </summary>
      [SoapElement(ElementName="CFESubTotSeq" )]
      [XmlElement(ElementName="CFESubTotSeq"  )]
      public short gxTpr_Cfesubtotseq
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem_Cfesubtotseq ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem_Cfesubtotseq = value;
            SetDirty("Cfesubtotseq");
         }
      }

      /// <summary>
      /// The decimal passes through without rounding: 12.50 stored is 12.50 read back, and the
      /// setter then calls SetDirty("Cfesubtotvalor").
      /// </summary>
      [SoapElement(ElementName="CFESubTotValor" )]
      [XmlElement(ElementName="CFESubTotValor"  )]
      public decimal gxTpr_Cfesubtotvalor
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem_Cfesubtotvalor ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem_Cfesubtotvalor = value;
            SetDirty("Cfesubtotvalor");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem_Cfesubtotdescricao = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One static table serves every instance of this class, and it stays null until JsonMap
      /// first runs.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem_Cfesubtotdescricao ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem_Cfesubtotnumero ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem_Cfesubtotordem ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem_Cfesubtotseq ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem_Cfesubtotvalor ;
      #endregion
   }
}
