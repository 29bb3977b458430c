namespace TelveDex {
    
    
    public partial class detalle_perla_01 {
        
        /// <summary>
        /// form1 control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        
        /// <summary>
        /// ScriptManager1 control.
        /// </summary>
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        
        /// <summary>
        /// UpdatePanel10 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel10;
        
        /// <summary>
        /// btn_Interior_0 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btn_Interior_0;
        
        /// <summary>
        /// UpdatePanel1 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        
        /// <summary>
        /// btn_Interior_1 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btn_Interior_1;
        
        /// <summary>
        /// UpdatePanel2 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel2;
        
        /// <summary>
        /// btn_Interior_2 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btn_Interior_2;
        
        /// <summary>
        /// UpdatePanel3 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel3;
        
        /// <summary>
        /// btn_Interior_3 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btn_Interior_3;
        
        /// <summary>
        /// UpdatePanel4 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel4;
        
        /// <summary>
        /// btn_Interior_4 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btn_Interior_4;
        
        /// <summary>
        /// UpdatePanel5 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel5;
        
        /// <summary>
        /// btn_Interior_5 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btn_Interior_5;
        
        /// <summary>
        /// UpdatePanel6 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel6;
        
        /// <summary>
        /// btn_Interior_6 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btn_Interior_6;
        
        /// <summary>
        /// UpdatePanel7 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel7;
        
        /// <summary>
        /// btn_Interior_7 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btn_Interior_7;
        
        /// <summary>
        /// UpdatePanel8 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel8;
        
        /// <summary>
        /// btn_Interior_8 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btn_Interior_8;
        
        /// <summary>
        /// UpdatePanel9 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel9;
        
        /// <summary>
        /// btn_Interior_9 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btn_Interior_9;
        
        /// <summary>
        /// UpdatePanel22 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel22;
        
        /// <summary>
        /// hRefInterior control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor hRefInterior;
        
        /// <summary>
        /// imgIterior control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlImage imgIterior;
        
        /// <summary>
        /// UpdatePanel21 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel21;
        
        /// <summary>
        /// pnlDetalleInterior control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Panel pnlDetalleInterior;
        
        /// <summary>
        /// UpdatePanel11 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel11;
        
        /// <summary>
        /// btn_Exterior_0 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btn_Exterior_0;
        
        /// <summary>
        /// UpdatePanel12 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel12;
        
        /// <summary>
        /// btn_Exterior_1 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btn_Exterior_1;
        
        /// <summary>
        /// UpdatePanel13 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel13;
        
        /// <summary>
        /// btn_Exterior_2 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btn_Exterior_2;
        
        /// <summary>
        /// UpdatePanel14 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel14;
        
        /// <summary>
        /// btn_Exterior_3 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btn_Exterior_3;
        
        /// <summary>
        /// UpdatePanel15 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel15;
        
        /// <summary>
        /// btn_Exterior_4 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btn_Exterior_4;
        
        /// <summary>
        /// UpdatePanel16 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel16;
        
        /// <summary>
        /// btn_Exterior_5 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btn_Exterior_5;
        
        /// <summary>
        /// UpdatePanel17 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel17;
        
        /// <summary>
        /// btn_Exterior_6 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btn_Exterior_6;
        
        /// <summary>
        /// UpdatePanel18 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel18;
        
        /// <summary>
        /// btn_Exterior_7 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btn_Exterior_7;
        
        /// <summary>
        /// UpdatePanel19 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel19;
        
        /// <summary>
        /// btn_Exterior_8 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btn_Exterior_8;
        
        /// <summary>
        /// UpdatePanel20 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel20;
        
        /// <summary>
        /// btn_Exterior_9 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btn_Exterior_9;
        
        /// <summary>
        /// UpdatePanel23 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel23;
        
        /// <summary>
        /// hRefExterior control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor hRefExterior;
        
        /// <summary>
        /// imgExterior control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlImage imgExterior;
        
        /// <summary>
        /// UpdatePanel24 control.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel UpdatePanel24;
        
        /// <summary>
        /// pnlDetalleExterior control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Panel pnlDetalleExterior;
        
        /// <summary>
        /// componetemail control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::TelveDex.componetemail componetemail;
    }
}
