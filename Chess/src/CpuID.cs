/*
 * Runs the processor's CPUID instruction from managed code by copying a small machine-code stub
 * into executable memory and calling it through a delegate. The constructor selects the 32- or
 * 64-bit stub by the process pointer size and builds the delegate. CpuId then passes a leaf, a
 * sub-leaf and a 16-byte buffer, and reads the buffer back as a CpuIdResult. The feature checks
 * first read leaf 0 to learn the highest supported leaf before asking for a higher one. The
 * executable block is freed by Dispose or the finalizer.
 */
using System.Runtime.InteropServices;
using System;

namespace Chess
{
    /// <summary>
    /// The four registers as the stub writes them, at offsets 0, 4, 8 and 0xC.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CpuIdResult
    {
        public UInt32 Eax;
        public UInt32 Ebx;
        public UInt32 Ecx;
        public UInt32 Edx;
    }

    public class CpuID : IDisposable
    {
        /// <summary>
        /// Values mirror the Windows VirtualAlloc allocation flags; only COMMIT and RESERVE are
        /// used here.
        /// </summary>
        [Flags]
        private enum AllocationType : uint
        {
            COMMIT = 0x1000,
            RESERVE = 0x2000,
            RESET = 0x80000,
            LARGE_PAGES = 0x20000000,
            PHYSICAL = 0x400000,
            TOP_DOWN = 0x100000,
            WRITE_WATCH = 0x200000
        }

        /// <summary>
        /// Page protection flags for VirtualAlloc. Only EXECUTE_READWRITE is used, because the stub
        /// must be written into the block and then run from it.
        /// </summary>
        [Flags]
        private enum MemoryProtection : uint
        {
            EXECUTE = 0x10,
            EXECUTE_READ = 0x20,
            EXECUTE_READWRITE = 0x40,
            EXECUTE_WRITECOPY = 0x80,
            NOACCESS = 0x01,
            READONLY = 0x02,
            READWRITE = 0x04,
            WRITECOPY = 0x08,
            GUARD_Modifierflag = 0x100,
            NOCACHE_Modifierflag = 0x200,
            WRITECOMBINE_Modifierflag = 0x400
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern IntPtr VirtualAlloc(IntPtr lpAddress, UIntPtr dwSize, AllocationType flAllocationType, MemoryProtection flProtect);

        [DllImport("kernel32")]
        private static extern bool VirtualFree(IntPtr lpAddress, uint dwSize, uint dwFreeType);

        /// <summary>
        /// Cdecl with 32-bit arguments matches how the 32-bit stub reads its parameters from the
        /// stack, as its note requires.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void CpuIDDelegate(UInt32 function, UInt32 ecx, IntPtr ptr);

        /// <summary>
        /// Bound to codePointer, so it is usable only while that block is allocated.
        /// </summary>
        private CpuIDDelegate cpuIdDelg;

        private IntPtr codePointer;

        private bool _debug;

        /// <summary>
        /// Last register set read; each query overwrites it.
        /// </summary>
        private CpuIdResult _registers;

        private byte[] x86CodeBytes =
        {
            0x55, 0x8b, 0xec, /* push ebp, mov ebp,esp */   0x53, 0x57, /* push ebx, push edi */ 0x8B, 0x45, 0x08,
            /* mov eax,[ebp+8] */ 0x8B, 0x4D, 0x0C, /* mov ecx,[ebp+C] */ 0x0F, 0xA2, /* cpuid */
            0x8B, 0x7D, 0x10, /* mov edi,[ebp+10] */ 0x89, 0x07, /* mov [edi],eax */ 0x89, 0x5F, 0x04, /* [edi+4],ebx */
            0x89, 0x4F, 0x08, /* [edi+8],ecx */ 0x89, 0x57, 0x0C, /* [edi+C],edx */ 0x5F, 0x5B, 0x8B, 0xE5,
            /* pop edi, pop ebx, mov esp,ebp*/ 0x5D, 0xC3 /* pop ebp, ret */
        }; /* NOTE: Must use 4 bytes for param, not 2 or 1, even though the params are smaller! */

        private byte[] x64CodeBytes =
        {
            0x53, 0x89,0xc8, 0x89,0xd1, 0x0f,0xa2, 0x41,0x89,0x40,0x00, 0x41,0x89,0x58,0x04, 0x41,0x89,0x48,0x08,
            0x41,0x89,0x50,0x0c, 0x5b, 0xc3 //EAX=0x0 EBX=0x4 ECX=0x8 EDX=0xC                             
        };

        public CpuID()
        {
            Init(false);
        }

        public CpuID(bool debug)
        {
            Init(debug);
        }

        private void Init(bool debug)
        {
            _debug = debug;
            Compile();
        }

        /// <summary>
        /// Frees the executable block if Dispose was never called.
        /// </summary>
        ~CpuID()
        {
            Dispose(false);
        }

        private void Compile()
        {
            byte[] code;

            // A 4-byte IntPtr means a 32-bit process, which needs the stack-based stub; otherwise
            // the 64-bit stub is used.
            if (IntPtr.Size == 4)
            {
                code = x86CodeBytes;
            }
            else
            {
                code = x64CodeBytes;
            }

            // The block is committed as execute-read-write so Marshal.Copy can write the stub and
            // the delegate can then run it; its size equals the stub length.
            codePointer = VirtualAlloc(IntPtr.Zero, new UIntPtr((uint) code.Length),
                AllocationType.COMMIT | AllocationType.RESERVE,
                MemoryProtection.EXECUTE_READWRITE);
            Marshal.Copy(code, 0, codePointer, code.Length);
            cpuIdDelg = (CpuIDDelegate) Marshal.GetDelegateForFunctionPointer(codePointer, typeof(CpuIDDelegate));
        }

        public CpuIdResult CpuId(UInt32 eax, UInt32 ecx)
        {
            // The 16 bytes hold the four 32-bit registers in CpuIdResult order. The buffer is
            // freed in finally even if the call throws.
            IntPtr ptr = Marshal.AllocHGlobal(16);
            try
            {
                cpuIdDelg(eax, ecx, ptr);
                // The result is copied into a managed struct before the buffer is freed, so the
                // returned value does not depend on unmanaged memory.
                _registers = (CpuIdResult)Marshal.PtrToStructure(ptr, typeof(CpuIdResult));
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }

            return _registers;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// disposing is not used, so the managed and finalizer paths both only release the block.
        /// 0x8000 with size 0 releases the whole region VirtualAlloc reserved, and zeroing
        /// codePointer makes repeated calls do nothing.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (codePointer != IntPtr.Zero)
            {
                VirtualFree(codePointer, 0, 0x00008000);
                codePointer = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Returns true only when leaf 7 exists and its EBX has the BMI2 bit set; e.g. a leaf-0 EAX
        /// of 0x5 is below 7, so leaf 7 is never queried and false is returned.
        /// </summary>
        public Boolean IsBMI2Supported()
        {
            //BMI2 is buried within CPUID i.e we have to call CPUID with the proper params to get it
            _registers = CpuId(0, 0);
            // When debug is on, each query prints the four registers in hex.
            if (_debug)
                Console.WriteLine(@"INPUT: CpuId(0,0). OUTPUT: EAX = " + _registers.Eax.ToString("x") + @"; EBX = " +
                                  _registers.Ebx.ToString("x") +
                                  @"; ECX = " + _registers.Ecx.ToString("x") + @"; EDX = " +
                                  _registers.Edx.ToString("x"));
            if (_registers.Eax >= 7)
            {
                _registers = CpuId(7, 0);
                if (_debug)
                    Console.WriteLine(@"INPUT: CpuId(7,0). OUTPUT: EAX = " + _registers.Eax.ToString("x") + @"; EBX = " +
                                      _registers.Ebx.ToString("x") +
                                      @"; ECX = " + _registers.Ecx.ToString("x") + @"; EDX = " +
                                      _registers.Edx.ToString("x"));
                if ((_registers.Ebx & 0x0100) > 0) // Test bit 8 of register EBX
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same pattern using leaf 1: 0x00800000 is 1 shifted left by 23, the POPCNT flag in ECX.
        /// </summary>
        public Boolean IsPOPCNTSupported()
        {
            //POPCNT is buried within CPUID i.e we have to call CPUID with the proper params to get it
            _registers = CpuId(0, 0);
            if (_debug)
                Console.WriteLine(@"INPUT: CpuId(0,0). OUTPUT: EAX = " + _registers.Eax.ToString("x") + @"; EBX = " +
                                  _registers.Ebx.ToString("x") +
                                  @"; ECX = " + _registers.Ecx.ToString("x") + @"; EDX = " +
                                  _registers.Edx.ToString("x"));
            if (_registers.Eax >= 1)
            {
                _registers = CpuId(1, 0);
                if (_debug)
                    Console.WriteLine(@"INPUT: CpuId(1,0). OUTPUT: EAX = " + _registers.Eax.ToString("x") + @"; EBX = " +
                                      _registers.Ebx.ToString("x") +
                                      @"; ECX = " + _registers.Ecx.ToString("x") + @"; EDX = " +
                                      _registers.Edx.ToString("x"));
                if ((_registers.Ecx & 0x00800000) > 0) // Test bit 23 of register ECX
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Reads leaf 11, sub-leaf 1, and returns the logical processor count that level reports.
        /// If leaf 0 says leaf 11 is unsupported, 1 is returned.
        /// </summary>
        public UInt32 GetProcNumber()
        {
            //First make sure we can call Maximum Input Value for Extended Function CPUID information, i.e. CPUID(0, 0)
            _registers = CpuId(0, 0);
            if (_debug)
                Console.WriteLine(@"INPUT: CpuId(0,0). OUTPUT: EAX = " + _registers.Eax.ToString("x") + @"; EBX = " +
                                  _registers.Ebx.ToString("x") +
                                  @"; ECX = " + _registers.Ecx.ToString("x") + @"; EDX = " +
                                  _registers.Edx.ToString("x"));
            if (_registers.Eax >= 11)
            {
                _registers = CpuId(11, 1);
                if (_debug)
                    Console.WriteLine(@"INPUT: CpuId(11,1). OUTPUT: EAX = " + _registers.Eax.ToString("x") +
                                      @"; EBX = " + _registers.Ebx.ToString("x") + @"; ECX = " +
                                      _registers.Ecx.ToString("x") +
                                      @"; EDX = " + _registers.Edx.ToString("x"));
                // Only the low 16 bits of EBX hold the count; for example EBX 0x00000010 gives 16.
                return (uint) (_registers.Ebx & 0xffff);
            }
            return 1;
        }
    }
}
