/*
 * Tests that pin the interface's interop contract: the marshaling of isRunning's return value,
 * E_OK being the only zero error code, and the numeric order of severity levels.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;
using static Intermec.SmartSystems.Services.IManagedSubService;

namespace Intermec.SmartSystems.Services
{
    public class InterfaceTests
    {
        [Fact]
        public void IsRunningMarshalsAsOneByte()
        {
            var ret = typeof(IManagedSubService).GetMethod("isRunning").ReturnParameter;
            // U1 marshals the bool as one byte instead of the default four-byte Win32 BOOL.
            Assert.Equal(UnmanagedType.U1, ret.GetCustomAttributes(false).OfType<MarshalAsAttribute>().Single().Value);
        }

        [Fact]
        public void OnlyOkIsZero()
        {
            // This fails if E_OK is not zero or if any other Errors member also equals zero.
            Assert.Equal(new[] { Errors.E_OK }, Enum.GetValues<Errors>().Where(e => e == 0));
        }

        [Fact]
        public void LowerSeverityIsMoreSevere()
        {
            var order = new[] { SS_SEVERITY_TYPE.S_ERROR, SS_SEVERITY_TYPE.S_WARNING, SS_SEVERITY_TYPE.S_INFO, SS_SEVERITY_TYPE.S_DEBUG };
            // The expected values 1 to 4 run from S_ERROR to S_DEBUG.
            Assert.Equal(new[] { 1, 2, 3, 4 }, order.Select(s => (int)s));
        }
    }
}
