/*
 * Removes from a string each character equal to a given character. execute copies the three ref
 * arguments into fields, executePrivate builds the result one character at a time, and the fields
 * are then copied back, so only the output is changed. An empty or all-space character leaves the
 * output as it was passed in.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs {
   public class psacaca1 : GXProcedure
   {
      public psacaca1( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public psacaca1( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_entrada ,
                           ref string aP1_caracter ,
                           ref string aP2_salida )
      {
         this.AV8entrada = aP0_entrada;
         this.AV9caracter = aP1_caracter;
         this.AV10salida = aP2_salida;
         initialize();
         executePrivate();
         aP0_entrada=this.AV8entrada;
         aP1_caracter=this.AV9caracter;
         aP2_salida=this.AV10salida;
      }

      /// <summary>
      /// Function form: it passes the aP2_salida field as the output slot and returns AV10salida.
      /// </summary>
      public string executeUdp( ref string aP0_entrada ,
                                ref string aP1_caracter )
      {
         execute(ref aP0_entrada, ref aP1_caracter, ref aP2_salida);
         return AV10salida ;
      }

      public void executeSubmit( ref string aP0_entrada ,
                                 ref string aP1_caracter ,
                                 ref string aP2_salida )
      {
         psacaca1 objpsacaca1;
         objpsacaca1 = new psacaca1();
         objpsacaca1.AV8entrada = aP0_entrada;
         objpsacaca1.AV9caracter = aP1_caracter;
         objpsacaca1.AV10salida = aP2_salida;
         objpsacaca1.context.SetSubmitInitialConfig(context);
         objpsacaca1.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpsacaca1);
         aP0_entrada=this.AV8entrada;
         aP1_caracter=this.AV9caracter;
         aP2_salida=this.AV10salida;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((psacaca1)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // RTrim makes a string of spaces count as empty, so spaces can never be removed; in that
         // case AV10salida keeps its incoming value.
         if ( ! (StringUtil.RTrim("")==StringUtil.RTrim( AV9caracter)) )
         {
            // Length is narrowed to short, as is the index that walks it.
            AV11largo = (short)(StringUtil.Len( AV8entrada));
            AV10salida = "";
            // Substring is 1-based here, so the loop runs from 1 up to the length. Example:
            // "a-b-c" with "-" builds "abc".
            AV12i = 1;
            while ( AV12i <= AV11largo )
            {
               // Keep each character that differs from AV9caracter.
               if ( ! ( StringUtil.StrCmp(StringUtil.Substring( AV8entrada, AV12i, 1), AV9caracter) == 0 ) )
               {
                  AV10salida += StringUtil.Substring( AV8entrada, AV12i, 1);
               }
               AV12i = (short)(AV12i+1);
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV11largo ;
      private short AV12i ;
      private string AV8entrada ;
      private string AV9caracter ;
      private string AV10salida ;
      private string aP0_entrada ;
      private string aP1_caracter ;
      private string aP2_salida ;
   }
}
