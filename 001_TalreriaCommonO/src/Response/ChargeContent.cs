/*
 * One purchasable charge entry: product ID, product name and AC amount.
 */
using System;

namespace Talreria.Common.O.Response
{
    public class ChargeContent
    {
        public string ProductID;
        public string ProductName;
        public Int64 AC;
    }
}
