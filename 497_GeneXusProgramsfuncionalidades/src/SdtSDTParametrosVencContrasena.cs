/*
 * Holds a single short value, DiasExpiracao, as a structured type that can be written as XML, SOAP
 * or JSON under that name. Its setter stores the value and then calls SetDirty, and ToJSON reads
 * it back through the getter. The value is 0 until set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Presentation;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils ;
using System.Xml;
using System.ServiceModel;
namespace GeneXus.Programs.funcionalidades
{
   [XmlRoot(ElementName = "SDTParametrosVencContrasena")]
   [XmlType(TypeName =  "SDTParametrosVencContrasena" , Namespace = "" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtSDTParametrosVencContrasena : GxUserType
   {
      public SdtSDTParametrosVencContrasena( )
      {
      }

      public SdtSDTParametrosVencContrasena( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// A static table created empty on first use and never filled here, so JsonMap returns null
      /// for any name.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// includeState is ignored; the one key is always written.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("DiasExpiracao", gxTpr_Diasexpiracao, false);
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName = "DiasExpiracao" )]
      [XmlElement(ElementName = "DiasExpiracao"   )]
      public short gxTpr_Diasexpiracao
      {
         get {
            return gxTv_SdtSDTParametrosVencContrasena_Diasexpiracao ;
         }

         // The value is assigned before SetDirty runs, so the change is recorded only after the
         // field holds the new value.
         set {
            gxTv_SdtSDTParametrosVencContrasena_Diasexpiracao = value;
            SetDirty("Diasexpiracao");
         }
      }

      #endregion

      /// <summary>
      /// Empty; the context constructor calls it but it changes nothing.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #region Private Variables

      protected short gxTv_SdtSDTParametrosVencContrasena_Diasexpiracao ;
      #endregion
   }
}
