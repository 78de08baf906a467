namespace Dallenex
{
    public partial class frmTools_PointOfSale
    {
        /// <summary>
        /// The columns of the sale grid (dgv_pointofSale), in the order pointOfSaleHeaderName names
        /// them and the other code fills them by number.
        /// </summary>
        private enum enum_POS
        {
            ProductName = 0, Qty, Price, Discount, SubTotal, TaxAmount, TotalAmount, Tax1, Tax1temp, Tax2temp,
            SaleDetailID, ProductID, Tax2, Tax1Ratio, CostPrice, ReturnPrice, QtyDelivered, IsDelivered
        }
    }
}
