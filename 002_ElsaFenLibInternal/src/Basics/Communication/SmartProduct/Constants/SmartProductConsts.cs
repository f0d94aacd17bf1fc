using System;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.Constants
{
    /// <summary>
    /// The byte codes of the telegram commands and products: the values of their enums.
    /// </summary>
    public static class SmartProductConsts
    {
        public static byte GetUdpCommand(this SmartProductUdpCommands command)
        {
            return (byte)command;
        }

        /// <summary>
        /// Gets the command of a byte code; CmdUndefined for an unknown code.
        /// </summary>
        public static SmartProductUdpCommands ToUdpCommand(this byte value)
        {
            return Enum.IsDefined(typeof(SmartProductUdpCommands), (int)value) ? (SmartProductUdpCommands)value : SmartProductUdpCommands.CmdUndefined;
        }

        public static byte GetProductId(this SmartProductId productId)
        {
            return (byte)productId;
        }

        /// <summary>
        /// Gets the product of a byte code; ProductUndefined for an unknown code.
        /// </summary>
        public static SmartProductId ToProducId(this byte value)
        {
            return Enum.IsDefined(typeof(SmartProductId), (int)value) ? (SmartProductId)value : SmartProductId.ProductUndefined;
        }

        /// <summary>
        /// Gets the product of a product id GUID; ProductUndefined for an unknown one.
        /// </summary>
        public static SmartProductId ToProductId(Guid productId)
        {
            return ProductGuids.GetEnumFromProductIdGuid(productId);
        }
    }
}
