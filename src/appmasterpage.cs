/*
 * Lays out the whole page: after the data area's start and posted events run, its headers and form
 * are written around a MasterPage div, and then the document is closed.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
public class appmasterpage : GXMasterPage
{
   public override void webExecute( )
   {
      // A nonzero result stops here, with nothing written.
      if ( dataArea.ExecuteStartEvent( ) != 0 )
      {
         return  ;
      }
      dataArea.DispatchEvents( ) ;
      dataArea.RenderHtmlHeaders( ) ;
      dataArea.RenderHtmlOpenForm( ) ;
      context.WriteHtmlText( "<div id=\"MASTERPAGE\" class=\"MasterPage\">") ;
      dataArea.RenderHtmlContent( ) ;
      context.WriteHtmlTextNl( "</div>") ;
      dataArea.RenderHtmlCloseForm( ) ;
      context.WriteHtmlTextNl( "</body>") ;
      context.WriteHtmlTextNl( "</html>") ;
   }

   public override void master_styles( )
   {
   }

}

}
