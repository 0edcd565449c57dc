namespace Norvatec.Framework.GameObjects
{
    /// <summary>One of a nation's tax rules, shown in the tax grid.</summary>
    public partial class TaxRule : BaseObject
    {
    }
}
