#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using System;
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    // Data shape for the list of users the caller may view. Every property is nullable because any
    // field may be absent from a response, and a missing field stays null instead of taking a
    // default.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class PunchClockAccessibleUsersDto : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The canViewAllUsers property</summary>
        public bool? CanViewAllUsers { get; set; }
        /// <summary>The users property</summary>
        public List<PunchClockAccessibleUserDto?>? Users { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockAccessibleUsersDto"/> and sets the default values.
        /// </summary>
        public PunchClockAccessibleUsersDto()
        {
            // Starts empty so that JSON keys this class does not map are kept here on read and
            // written back out on Serialize, instead of being dropped.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockAccessibleUsersDto"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockAccessibleUsersDto CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The parse node is only checked for null; no discriminator is read, so this always
            // builds this exact type and never a subtype.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockAccessibleUsersDto();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A fresh map is built on each call, and its lambdas write into this instance. Keys
            // must match the wire names exactly, including case, or that field is left null and
            // the value lands in AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"canViewAllUsers", n => { CanViewAllUsers = n.GetBoolValue(); } },
                {"users", n => { Users = n.GetCollectionOfObjectValues<PunchClockAccessibleUserDto>(static (pn) => global::ZENSANIA.ServerPortal.Client.Api.Kiota.Models.PunchClockAccessibleUserDto.CreateFromDiscriminatorValue(pn))?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("canViewAllUsers", CanViewAllUsers);
            // A null Users list is passed through as null here and is not turned into an empty
            // list, so callers must tell "absent" apart from "no users".
            writer.WriteCollectionOfObjectValues<PunchClockAccessibleUserDto>("users", Users);
            // Unmapped keys are written last; a key that also matches a mapped property name would
            // be written a second time.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
