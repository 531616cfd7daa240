/*
 * Wraps an EmpCodigo number and a nested Dados object. The Dados object is created on first read
 * with this instance's context. EmpCodigo is a plain long whose setter calls SetDirty. ToJSON
 * writes Dados only when its field is set, then EmpCodigo.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG002Entrada")]
   [XmlType(TypeName="SDTDIG002Entrada" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG002Entrada : GxUserType
   {
      public SdtSDTDIG002Entrada( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Storing the context first matters, because the lazy Dados getter hands it to the nested
      /// object.
      /// </summary>
      public SdtSDTDIG002Entrada( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
         // Testing the field instead of gxTpr_Dados keeps output from creating an empty Dados.
         // Null or never-read data is omitted. EmpCodigo is always written, even when it is 0.
         if ( gxTv_SdtSDTDIG002Entrada_Dados != null )
         {
            AddObjectProperty("Dados", gxTv_SdtSDTDIG002Entrada_Dados, false);
         }
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Dados" )]
      [XmlElement(ElementName="Dados"  )]
      public SdtSDTDIG002Entrada_Dados gxTpr_Dados
      {
         // Never returns null. A missing or null-assigned Dados is replaced by a new instance that
         // shares this context.
         get {
            if ( gxTv_SdtSDTDIG002Entrada_Dados == null )
            {
               gxTv_SdtSDTDIG002Entrada_Dados = new SdtSDTDIG002Entrada_Dados(context);
            }
            return gxTv_SdtSDTDIG002Entrada_Dados ;
         }
         set {
            gxTv_SdtSDTDIG002Entrada_Dados = value;
            SetDirty("Dados");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDIG002Entrada_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDIG002Entrada_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Has no work to do. EmpCodigo already defaults to 0, and Dados stays null until it is first
      /// read.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTDIG002Entrada_Dados gxTv_SdtSDTDIG002Entrada_Dados=null ;
      protected long gxTv_SdtSDTDIG002Entrada_Empcodigo ;
      #endregion
   }
}
