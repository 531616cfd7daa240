/*
 * Holds a flat record of two shorts and one decimal that the XML serializer, SOAP formatting and
 * the GxUserType JSON writer read and write through the gxTpr_ properties. All fields are value
 * types, so a new instance starts at 0, 0 and 0m, whichever constructor is used. Setters store
 * values unchanged and call SetDirty with the property name minus gxTpr_.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XML must use these dotted names and the empty namespace to bind here.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosEmitidos.DatosEmitidosItem.ItemsItem.ItemsSubRecargosItem")]
   [XmlType(TypeName="SDTMigracionDatosEmitidos.DatosEmitidosItem.ItemsItem.ItemsSubRecargosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor; there are no reference fields
      /// to set.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Keeps the context in the inherited field; initialize then has nothing to reset.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created empty on first use and shared by all instances, so lookups
      /// return null.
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
         // Keys carry the CFEIteSubAdi prefix rather than the class-name segment, so JSON and XML
         // consumers must match on these exact keys.
         AddObjectProperty("CFEIteSubAdiSeq", gxTpr_Cfeitesubadiseq, false);
         AddObjectProperty("CFEIteSubAdiTipo", gxTpr_Cfeitesubaditipo, false);
         AddObjectProperty("CFEIteSubAdiValor", gxTpr_Cfeitesubadivalor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEIteSubAdiSeq" )]
      [XmlElement(ElementName="CFEIteSubAdiSeq"  )]
      public short gxTpr_Cfeitesubadiseq
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem_Cfeitesubadiseq ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem_Cfeitesubadiseq = value;
            // For example, assigning 1 stores 1 and calls SetDirty("Cfeitesubadiseq").
            SetDirty("Cfeitesubadiseq");
         }
      }

      [SoapElement(ElementName="CFEIteSubAdiTipo" )]
      [XmlElement(ElementName="CFEIteSubAdiTipo"  )]
      public short gxTpr_Cfeitesubaditipo
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem_Cfeitesubaditipo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem_Cfeitesubaditipo = value;
            SetDirty("Cfeitesubaditipo");
         }
      }

      /// <summary>
      /// The decimal is kept exactly as assigned; no rounding or sign check happens here.
      /// </summary>
      [SoapElement(ElementName="CFEIteSubAdiValor" )]
      [XmlElement(ElementName="CFEIteSubAdiValor"  )]
      public decimal gxTpr_Cfeitesubadivalor
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem_Cfeitesubadivalor ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem_Cfeitesubadivalor = value;
            SetDirty("Cfeitesubadivalor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Does nothing, so reusing an instance keeps its previous values.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem_Cfeitesubadiseq ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem_Cfeitesubaditipo ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem_Cfeitesubadivalor ;
      #endregion
   }
}
