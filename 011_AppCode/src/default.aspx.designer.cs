namespace Sweep4Mines {
    
    
    /// <summary>
    /// Clase _Default.
    /// </summary>
    /// <remarks>
    /// Campo generado automáticamente.
    /// Para modificarlo, mueva la declaración del campo del archivo de diseñador al archivo de código subyacente.
    /// </remarks>
    public partial class _Default {
        
        /// <summary>
        /// Control TableMines.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// Para modificarlo, mueva la declaración del campo del archivo de diseñador al archivo de código subyacente.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Table TableMines;
        
        /// <summary>
        /// Control TableMask.
        /// </summary>
        /// <remarks>
        /// Campo generado automáticamente.
        /// Para modificarlo, mueva la declaración del campo del archivo de diseñador al archivo de código subyacente.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Table TableMask;
    }
}
