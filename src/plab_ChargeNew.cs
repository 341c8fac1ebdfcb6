/// <summary>
/// A placed blast charge, linked from struct_chargeNew._connectedCharges.
/// </summary>
public class plab_ChargeNew
{
}
