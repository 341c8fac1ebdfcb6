/// <summary>
/// A placed blast charge, linked from struct_charge._connectedCharges.
/// </summary>
public class plab_charge
{
}
