using System.Collections.Generic;

namespace MitaTec
{
    /// <summary>
    /// SkillQE按键期间，更新剩余时间及菜单列表的回调函数
    /// </summary>
    /// <param name="skills">其中的skillID可能不属于当前的qe，像爆技，这里总是返回的当前技能的上一级技能，通过者判断父子级别的来决定是不是需要显示。</param>
    public delegate void SkillQECanInputHandler(float remaintime, List<SkillNode> skills);
}
