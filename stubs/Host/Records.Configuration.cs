// The host's stand-in: Dorriria's licence enums that src/ reads.

/// <summary>
/// The user type of the licence. Its callers spell the members three ways; each spelling is a
/// member here, and DEMO is the demo user, USER_DEMO.
/// </summary>
internal enum LicenseUserType
{
    USER_STAND,
    USER_DEALER,
    USER_OEM,
    USER_SCHOOL,
    USER_DEMO,
    DEMO = USER_DEMO,
    userStudent,
    userCustomerLoaner,
    userBasicMTS
}

/// <summary>The level of a product that the licence enables.</summary>
internal enum ProductLevel
{
    PRODUCT_LEVEL_ENTRY,
    PRODUCT_LEVEL_BASIC,
    PRODUCT_LEVEL_1,
    PRODUCT_LEVEL_2,
    PRODUCT_LEVEL_3
}
