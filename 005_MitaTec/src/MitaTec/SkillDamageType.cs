/*
 * Two damage calculation types; MaxNum equals their count.
 */
namespace MitaTec
{
    /// <summary>
    /// 计算方式
    /// </summary>
    public enum SkillDamageType:int
    {
        DC_Ad =0 ,
        DC_Ap=1,
        MaxNum=2,
    };
}
