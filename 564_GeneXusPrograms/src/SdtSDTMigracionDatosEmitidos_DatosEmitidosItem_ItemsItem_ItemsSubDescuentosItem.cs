/*
 * Holds a flat record of two shorts and one decimal, read and written through the gxTpr_
 * properties by the XML serializer, SOAP formatting and the GxUserType JSON writer. Every field is
 * a value type, so a new instance always starts with 0, 0 and 0m, and neither constructor has
 * anything to assign. Each setter stores its value unchanged and calls SetDirty with the property
 * name minus gxTpr_.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted names and empty namespace must match incoming XML exactly.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosEmitidos.DatosEmitidosItem.ItemsItem.ItemsSubDescuentosItem")]
   [XmlType(TypeName="SDTMigracionDatosEmitidos.DatosEmitidosItem.ItemsItem.ItemsSubDescuentosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem : GxUserType
   {
      /// <summary>
      /// Required by XmlSerializer. All fields default to zero, so the body is empty.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the inherited context and calls initialize, which leaves every value at zero.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for every key, because the shared static table is created empty and never
      /// filled here.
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
         // Emits the three values in alphabetical key order, using the XmlElement spellings; zero
         // values are still written.
         AddObjectProperty("CFEIteSubDescSeq", gxTpr_Cfeitesubdescseq, false);
         AddObjectProperty("CFEIteSubDescTipo", gxTpr_Cfeitesubdesctipo, false);
         AddObjectProperty("CFEIteSubDescValor", gxTpr_Cfeitesubdescvalor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEIteSubDescSeq" )]
      [XmlElement(ElementName="CFEIteSubDescSeq"  )]
      public short gxTpr_Cfeitesubdescseq
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem_Cfeitesubdescseq ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem_Cfeitesubdescseq = value;
            // For example, assigning 2 stores 2 and calls SetDirty("Cfeitesubdescseq").
            SetDirty("Cfeitesubdescseq");
         }
      }

      /// <summary>
      /// This short is stored as given, with no check against a set of allowed values.
      /// </summary>
      [SoapElement(ElementName="CFEIteSubDescTipo" )]
      [XmlElement(ElementName="CFEIteSubDescTipo"  )]
      public short gxTpr_Cfeitesubdesctipo
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem_Cfeitesubdesctipo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem_Cfeitesubdesctipo = value;
            SetDirty("Cfeitesubdesctipo");
         }
      }

      [SoapElement(ElementName="CFEIteSubDescValor" )]
      [XmlElement(ElementName="CFEIteSubDescValor"  )]
      public decimal gxTpr_Cfeitesubdescvalor
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem_Cfeitesubdescvalor ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem_Cfeitesubdescvalor = value;
            SetDirty("Cfeitesubdescvalor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Has no strings to reset, so calling it on a reused instance leaves every value unchanged.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem_Cfeitesubdescseq ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem_Cfeitesubdesctipo ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem_Cfeitesubdescvalor ;
      #endregion
   }
}
