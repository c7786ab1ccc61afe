/*
 * Code-behind for the default web page; its load handler does nothing.
 */
using System;
namespace RiaClassManagerCS.Web
{
  public partial class _Default : System.Web.UI.Page
  {
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
    }
  }
}
