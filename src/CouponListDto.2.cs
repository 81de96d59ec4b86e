using System.Collections.Generic;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos
{
    /// <summary>
    /// One page of coupons. TotalCount is kept apart from Items, so it can be larger than
    /// Items.Count when results are paged.
    /// </summary>
    public class CouponListDto
    {

        /// <summary>
        /// Gets or sets the 列表
        /// </summary>
        public List<CouponDto > Items { get; set; }

        /// <summary>
        /// Gets or sets the 列表数量
        /// </summary>
        public int TotalCount { get; set; }
    }
}
