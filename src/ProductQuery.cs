/*
 * Builds SQL text from numbered ResourceStrings fragments and runs it through one shared
 * ReportDataCommand. SelectProducts fills a DataSet through the adapter myt. UpdatePrices executes
 * the command myp directly. Both build the same filter: a category when positive, an item when
 * positive, and an optional item-combination value passed as the parameter mys, created by myv.
 * Each call clears the parameters first because the command object lives for the whole instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;

internal sealed class ProductQuery
{
    private ReportDataCommand objReportCommand = new ReportDataCommand();
    public ProductQuery()
    {
    }
    public DataSet SelectProducts( Int32 intStoreId , bool strPurchaseInvoiceType , Int32 intItemId , Int32 intCategoryId , Int32 intBranchId , bool strFixedPrice , bool blnSalesPriceCategoryOrItemWise , double dblRate , String[] strItemComb )
    {
        objReportCommand.myp.Parameters.Clear();
        DataSet dseTemp = new DataSet();
        String strSQL = String.Empty;
        String strWhere = String.Empty;
        if ( intCategoryId > 0 )
        {
            strSQL = strSQL + ResourceStrings.Lookup( 507135811 ) + intCategoryId;
        }
        if ( intItemId > 0 )
        {
            strSQL = strSQL + ResourceStrings.Lookup( 507135864 ) + intItemId + ResourceStrings.Lookup( 507000367 );
        }
        strWhere = strSQL;
        // Only strItemComb[0] is used, wrapped on both sides by the same looked-up string. The
        // connector fragment depends on whether a category or item filter came before it.
        if ( strItemComb.Length > 0 )
        {
            if ( strWhere == String.Empty ) strWhere = strWhere + ResourceStrings.Lookup( 507009567 );
            else strWhere = strWhere + ResourceStrings.Lookup( 507135905 );
            strWhere += ResourceStrings.Lookup( 507135956 );
            objReportCommand.myv();
            objReportCommand.mys.ParameterName = ResourceStrings.Lookup( 507135947 );
            objReportCommand.mys.Value = ResourceStrings.Lookup( 506994226 ) + strItemComb[ 0 ] + ResourceStrings.Lookup( 506994226 );
            objReportCommand.myp.Parameters.Add( objReportCommand.mys );
        }
        // strSQL is reset here to start the main statement. The filter built above survives in
        // strWhere.
        strSQL = ResourceStrings.Lookup( 507135998 );
        // For a rate of 15, the item/category-wise branch appends 1 + 15/100 = 1.15, and the other
        // branch appends 15. InvariantCulture keeps '.' as the decimal separator whatever the
        // machine locale.
        if ( strFixedPrice )
        {
            strSQL = strSQL + ResourceStrings.Lookup( 507135533 );
            if ( blnSalesPriceCategoryOrItemWise )
                strSQL = strSQL + ResourceStrings.Lookup( 507135579 ) + (1 + dblRate / 100).ToString( System.Globalization.CultureInfo.InvariantCulture );
            else
                strSQL = strSQL + ResourceStrings.Lookup( 507018548 ) + dblRate.ToString( System.Globalization.CultureInfo.InvariantCulture );
            strSQL = strSQL + ResourceStrings.Lookup( 507135552 );
        }
        else
            strSQL = strSQL + ResourceStrings.Lookup( 507141165 );
        strSQL = strSQL + ResourceStrings.Lookup( 507135606 );
        strSQL = strSQL + ResourceStrings.Lookup( 507135592 );
        strSQL = strSQL + ResourceStrings.Lookup( 507135292 );
        if ( strPurchaseInvoiceType )
            strSQL = strSQL + ResourceStrings.Lookup( 507135300 );
        else
            strSQL = strSQL + ResourceStrings.Lookup( 507135332 );

        strSQL = strSQL + ResourceStrings.Lookup( 507135120 );
        strSQL = strSQL + ResourceStrings.Lookup( 507134722 );
        strSQL = strSQL + ResourceStrings.Lookup( 507134820 );
        // Any nonzero branch id, negative ones included, adds the branch fragment. Category and
        // item need a value above zero.
        if ( intBranchId != 0 )
            strSQL = strSQL + ResourceStrings.Lookup( 507134493 ) + intBranchId;
        strSQL = strSQL + ResourceStrings.Lookup( 507134514 );
        // The store id is always appended, and the saved filter follows it.
        strSQL = strSQL + ResourceStrings.Lookup( 507134600 ) + intStoreId;
        strSQL += strWhere;
        strSQL = strSQL + ResourceStrings.Lookup( 507134226 );
        strSQL = strSQL + ResourceStrings.Lookup( 507134392 );
        objReportCommand.myp.CommandText = strSQL;
        // The command is attached as the adapter's select command. Fill then runs it into the new
        // DataSet.
        objReportCommand.myt.SelectCommand = objReportCommand.myp;
        objReportCommand.myt.Fill( dseTemp );
        return dseTemp;
    }
    /// <summary>
    /// Uses the same filter construction as SelectProducts. Here the rate factor is added
    /// unconditionally, because there is no strFixedPrice check. The store id and the filter are
    /// spliced in after the rate expression. The row count from ExecuteNonQuery is not returned.
    /// </summary>
    public void UpdatePrices( Int32 intStoreId , bool strPurchaseInvoiceType , Int32 intItemId , Int32 intCategoryId , Int32 intBranchId , bool strFixedPrice , bool blnSalesPriceCategoryOrItemWise , double dblRate , String[] strItemComb )
    {
        objReportCommand.myp.Parameters.Clear();
        String strSQL = String.Empty;
        String strWhere = String.Empty;
        if ( intCategoryId > 0 )
        {
            strSQL = strSQL + ResourceStrings.Lookup( 507135811 ) + intCategoryId;
        }
        if ( intItemId > 0 )
        {
            strSQL = strSQL + ResourceStrings.Lookup( 507135864 ) + intItemId + ResourceStrings.Lookup( 507000367 );
        }
        strWhere = strSQL;
        if ( strItemComb.Length > 0 )
        {
            if ( strWhere == String.Empty )
                strWhere = strWhere + ResourceStrings.Lookup( 507009567 );
            else strWhere = strWhere + ResourceStrings.Lookup( 507135905 );
            strWhere += ResourceStrings.Lookup( 507135956 );
            objReportCommand.myv();
            objReportCommand.mys.ParameterName = ResourceStrings.Lookup( 507135947 );
            objReportCommand.mys.Value = ResourceStrings.Lookup( 506994226 ) + strItemComb[ 0 ] + ResourceStrings.Lookup( 506994226 );
            objReportCommand.myp.Parameters.Add( objReportCommand.mys );
        }
        strSQL = ResourceStrings.Lookup( 507134430 );
        strSQL += ResourceStrings.Lookup( 507134456 );
        if ( strPurchaseInvoiceType )
            strSQL += ResourceStrings.Lookup( 507135300 );
        else
            strSQL += ResourceStrings.Lookup( 507135332 );
        if ( blnSalesPriceCategoryOrItemWise )
            strSQL = strSQL + ResourceStrings.Lookup( 507135579 ) + (1 + dblRate / 100).ToString( System.Globalization.CultureInfo.InvariantCulture );
        else
            strSQL = strSQL + ResourceStrings.Lookup( 507018548 ) + dblRate.ToString( System.Globalization.CultureInfo.InvariantCulture );

        strSQL += ResourceStrings.Lookup( 507134004 );
        strSQL += ResourceStrings.Lookup( 507134514 );
        strSQL = strSQL + ResourceStrings.Lookup( 507134600 ) + intStoreId;
        strSQL += ResourceStrings.Lookup( 507134039 );
        strSQL += ResourceStrings.Lookup( 507134106 );
        strSQL += ResourceStrings.Lookup( 507134514 );
        strSQL = strSQL + ResourceStrings.Lookup( 507134600 ) + intStoreId;
        strSQL += strWhere;
        // The invoice type is read a second time here to pick the closing fragment. It must match
        // the choice made above.
        if ( strPurchaseInvoiceType )
            strSQL += ResourceStrings.Lookup( 507134116 );
        else
            strSQL += ResourceStrings.Lookup( 507134144 );
        strSQL += ResourceStrings.Lookup( 507138044 );

        objReportCommand.myp.CommandText = strSQL;
        objReportCommand.myp.ExecuteNonQuery();
    }
}
