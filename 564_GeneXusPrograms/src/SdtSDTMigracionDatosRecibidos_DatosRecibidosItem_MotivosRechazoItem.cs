/*
 * Holds one record of three strings, a short and a long, each exposed through a property that
 * XML/SOAP serialization and the JSON writer both use. Serializers build an instance with the
 * parameterless constructor and assign values through the setters. Each setter stores the value
 * and passes the field name to SetDirty. ToJSON reads the five properties back in alphabetical
 * order under the same names as the XML elements. A table shared by all instances backs JsonMap.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// These XML names, not the C# class name, decide what elements are read and written, and they
   /// use no namespace.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosRecibidos.DatosRecibidosItem.MotivosRechazoItem")]
   [XmlType(TypeName="SDTMigracionDatosRecibidos.DatosRecibidosItem.MotivosRechazoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem : GxUserType
   {
      /// <summary>
      /// Serializers call this constructor without a context. Only the three strings are changed
      /// from their null default to empty text, so EntRchNivel and EntRchSecuencial start at 0.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchdetalle = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchglosa = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchmotivo = "";
      }

      /// <summary>
      /// Sets context before initialize runs. The result matches the parameterless constructor
      /// except that context is filled.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the table once for the class and returns whatever it holds for value. No entries
      /// are added here, so a missing key gives null from the Hashtable and null is returned.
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
      /// Passes the values through the properties in a fixed order. For a fresh instance the output
      /// is three empty strings, EntRchNivel 0 and EntRchSecuencial 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EntRchDetalle", gxTpr_Entrchdetalle, false);
         AddObjectProperty("EntRchGlosa", gxTpr_Entrchglosa, false);
         AddObjectProperty("EntRchMotivo", gxTpr_Entrchmotivo, false);
         AddObjectProperty("EntRchNivel", gxTpr_Entrchnivel, false);
         AddObjectProperty("EntRchSecuencial", gxTpr_Entrchsecuencial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every setter here stores the value as given and then calls SetDirty with the lowercase
      /// field name. A null string is stored as null even though the constructors start these
      /// fields as empty text.
      /// </summary>
      [SoapElement(ElementName="EntRchDetalle" )]
      [XmlElement(ElementName="EntRchDetalle"  )]
      public string gxTpr_Entrchdetalle
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchdetalle ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchdetalle = value;
            SetDirty("Entrchdetalle");
         }
      }

      [SoapElement(ElementName="EntRchGlosa" )]
      [XmlElement(ElementName="EntRchGlosa"  )]
      public string gxTpr_Entrchglosa
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchglosa ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchglosa = value;
            SetDirty("Entrchglosa");
         }
      }

      [SoapElement(ElementName="EntRchMotivo" )]
      [XmlElement(ElementName="EntRchMotivo"  )]
      public string gxTpr_Entrchmotivo
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchmotivo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchmotivo = value;
            SetDirty("Entrchmotivo");
         }
      }

      /// <summary>
      /// As a short this holds -32768 to 32767; callers with an int must cast explicitly to assign
      /// it.
      /// </summary>
      [SoapElement(ElementName="EntRchNivel" )]
      [XmlElement(ElementName="EntRchNivel"  )]
      public short gxTpr_Entrchnivel
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchnivel ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchnivel = value;
            SetDirty("Entrchnivel");
         }
      }

      /// <summary>
      /// Unlike EntRchNivel, this is a long, so values above 2147483647 are kept. Copying it into
      /// an int or short needs an explicit cast and drops the high bits.
      /// </summary>
      [SoapElement(ElementName="EntRchSecuencial" )]
      [XmlElement(ElementName="EntRchSecuencial"  )]
      public long gxTpr_Entrchsecuencial
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchsecuencial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchsecuencial = value;
            SetDirty("Entrchsecuencial");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the three strings to empty text and does not call SetDirty. EntRchNivel and
      /// EntRchSecuencial keep any value already set, for example 5 stays 5.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchdetalle = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchglosa = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchmotivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by every instance of this class; JsonMap creates it on first use.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchdetalle ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchglosa ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchmotivo ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchnivel ;
      protected long gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_MotivosRechazoItem_Entrchsecuencial ;
      #endregion
   }
}
