/*
 * Defines the seven UserType values, Unverified through Administrator. Each maps by EnumMember to
 * a string equal to its name and is numbered 0 to 6 in declaration order.
 */
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    /// <summary>
    /// Unverified is 0, so it is the default for an unset UserType. Administrator is 6. Comparisons
    /// such as value &gt;= Support follow declaration order only, not the meaning of the names.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum UserType {
        [global::System.Runtime.Serialization.EnumMember(Value = "Unverified")]
        #pragma warning disable CS1591
        Unverified,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "History")]
        #pragma warning disable CS1591
        History,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "Pending")]
        #pragma warning disable CS1591
        Pending,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "Customer")]
        #pragma warning disable CS1591
        Customer,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "Support")]
        #pragma warning disable CS1591
        Support,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "Developer")]
        #pragma warning disable CS1591
        Developer,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "Administrator")]
        #pragma warning disable CS1591
        Administrator,
    }
}
