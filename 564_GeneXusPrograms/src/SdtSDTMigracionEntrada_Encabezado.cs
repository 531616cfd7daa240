/*
 * Holds four scalar values under the element and type name SDTMigracionEntrada.Encabezado and
 * writes them out two ways: through XmlSerializer, following the XmlElement attributes, and
 * through ToJSON, which passes each value to the GxUserType base with AddObjectProperty. Each
 * setter stores the value in its protected field and then calls SetDirty with the field name. That
 * name is cased differently from the element name, for example "Datosmigracion" against
 * "DatosMigracion". The context constructor stores the context and runs initialize, while the
 * parameterless one is the one XmlSerializer calls.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionEntrada.Encabezado")]
   [XmlType(TypeName="SDTMigracionEntrada.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionEntrada_Encabezado : GxUserType
   {
      public SdtSDTMigracionEntrada_Encabezado( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Both constructors give the same starting state: initialize sets InsId to Guid.Empty, which
      /// is also what an unassigned Guid holds, and the short, long and decimal fields start at
      /// zero.
      /// </summary>
      public SdtSDTMigracionEntrada_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and nothing in this class adds to it, so the lookup always yields null.
      /// The Hashtable is created on the first call, and a null key makes the Hashtable indexer
      /// throw ArgumentNullException.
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
      /// Every property is written on each call, even at its default, so a fresh instance gives
      /// DatosMigracion 0, InsId as Guid.Empty, Migsecinhouse 0 and ParVerDatabase 0. The JSON keys
      /// are spelled like the XmlElement names, so renaming one without the other makes the two
      /// formats disagree.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("DatosMigracion", gxTpr_Datosmigracion, false);
         AddObjectProperty("InsId", gxTpr_Insid, false);
         AddObjectProperty("Migsecinhouse", gxTpr_Migsecinhouse, false);
         AddObjectProperty("ParVerDatabase", gxTpr_Parverdatabase, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DatosMigracion" )]
      [XmlElement(ElementName="DatosMigracion"  )]
      public short gxTpr_Datosmigracion
      {
         get {
            return gxTv_SdtSDTMigracionEntrada_Encabezado_Datosmigracion ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Encabezado_Datosmigracion = value;
            SetDirty("Datosmigracion");
         }
      }

      [SoapElement(ElementName="InsId" )]
      [XmlElement(ElementName="InsId"  )]
      public Guid gxTpr_Insid
      {
         get {
            return gxTv_SdtSDTMigracionEntrada_Encabezado_Insid ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Encabezado_Insid = value;
            SetDirty("Insid");
         }
      }

      [SoapElement(ElementName="Migsecinhouse" )]
      [XmlElement(ElementName="Migsecinhouse"  )]
      public long gxTpr_Migsecinhouse
      {
         get {
            return gxTv_SdtSDTMigracionEntrada_Encabezado_Migsecinhouse ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Encabezado_Migsecinhouse = value;
            SetDirty("Migsecinhouse");
         }
      }

      [SoapElement(ElementName="ParVerDatabase" )]
      [XmlElement(ElementName="ParVerDatabase"  )]
      public decimal gxTpr_Parverdatabase
      {
         get {
            return gxTv_SdtSDTMigracionEntrada_Encabezado_Parverdatabase ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Encabezado_Parverdatabase = value;
            SetDirty("Parverdatabase");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTMigracionEntrada_Encabezado_Insid = Guid.Empty;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTMigracionEntrada_Encabezado_Datosmigracion ;
      protected Guid gxTv_SdtSDTMigracionEntrada_Encabezado_Insid ;
      protected long gxTv_SdtSDTMigracionEntrada_Encabezado_Migsecinhouse ;
      protected decimal gxTv_SdtSDTMigracionEntrada_Encabezado_Parverdatabase ;
      #endregion
   }
}
