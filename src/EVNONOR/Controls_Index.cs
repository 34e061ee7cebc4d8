namespace EVNONOR
{

    /// <summary>
    /// The order matches the help topics in XHelp.Memo, from CI_SUM to CI_GROUP_PRIME.
    /// </summary>
    public enum Controls_Index
    {
        CI_SUM = 0,             // 和値
        CI_TAILSUM = 1,         // 尾和
        CI_ODD = 2,             // 奇数比
        CI_BIG = 3,             // 大数比
        CI_PRIME = 4,           // 质数比
        CI_AC = 5,              // AC值
        CI_DISTANCE = 6,        // 号码间距
        CI_OFFSET = 7,          // 跨度
        CI_LIKE = 8,            // 相似系数
        CI_CROSS = 9,           // 交叉系数
        CI_GROUP_ODD = 10,      // 奇偶形态
        CI_GROUP_BIG = 11,      // 大小形态
        CI_GROUP_PRIME = 12,    // 质合形态
    };
}
