namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;
/// <summary>
/// Extra conditions on which members may claim. Each Is flag turns on one check, and the matching
/// ids or times are only read when that flag is true. The id lists have no initializer and may be
/// null.
/// </summary>
public class UserScopeCondition
{
    /// <summary>
    /// 是否选中【会员一天内还没有消费】
    /// </summary>
    public bool IsNotConsumed { get; set; }
    /// <summary>
    /// 是否选中【会员还没有入住】
    /// </summary>
    public bool IsNotCheckedIn { get; set; }
    /// <summary>
    /// 是否选中【会员入住时间限制】
    /// </summary>
    public bool IsNotCheckedInTime { get; set; }
    /// <summary>
    /// 入住开始时间限制
    /// </summary>
    public DateTime? CheckedInStartTime { get; set; }
    /// <summary>
    /// 入住结束时间限制
    /// </summary>
    public DateTime? CheckedInEndTime { get; set; }
    /// <summary>
    /// 是否选中【会员等级】
    /// </summary>
    public bool IsMemberLevel { get; set; }
    /// <summary>
    /// 会员等级Ids
    /// </summary>
    public List<Guid> LevelsIds { get; set; }
    /// <summary>
    /// 是否选中【会员标签】
    /// </summary>
    public bool IsMemberTag { get; set; }
    /// <summary>
    /// 会员标签Ids
    /// </summary>
    public List<Guid> TagsIds { get; set; }

    /// <summary>
    /// 是否选中【指定名单】
    /// </summary>
    public bool IsImportRoster { get; set; }
    /// <summary>
    /// 指定名单Id
    /// </summary>
    public Guid? ImportRosterId { get; set; }
}
