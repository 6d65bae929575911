/*
 * Award collection that loads the localized passed-status text before parsing, and bumps award
 * counters by finding the award named after a counter enum value.
 */
using LorvoTix.Shadow;

namespace LorvoTix.Shadow {
public class ModelHost_Awards : ModelHost<ModelHost_Awards, ModelItem_Award>
{
	public ModelHost_Awards() : base()
	{
	}
    protected override void Parse(ShadowJSON jo)
    {
        // Set before base.Parse so the static text is already assigned while the items are parsed.
        ModelItem_Award.AwardStatusPassed = IServiceLocalization_Local.instance.Get("AwardStatus_Passed");
        base.Parse(jo);
    }
    public void IncCounter(ModelItem_Award.Counters counter, int value = 1)
    {
        string name = counter.ToString();
        // The enum name is the lookup key; if no award has that name, the increment is silently
        // dropped.
        ModelItem_Award award = GetItem(name);
        if (award != null)
        {
            award.IncCounter(value);
        }
    }
}
}
