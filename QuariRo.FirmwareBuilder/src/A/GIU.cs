/*
 * Collects package options tag by tag and then turns them into one Package plus its list of
 * firmware files. HandleTag logs each tag and stores its value in the slot chosen by kind, but
 * only while that slot is still empty. It also adds files, hashing each with the shared Md5Hasher
 * and adding its size to Size, and its final checks throw when a slot that is already filled is
 * given again. CreatePackage must run after the tags, because it needs FCB.S(this) set and at
 * least one entry in Files. It then checks for a clashing package, sets each file's value from a
 * prefix, builds the Package and appends it and the files to the caller's lists.
 */
using QuariRo.FirmwareBuilder;
using QuariRo.Extentions;
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WAU = A.WAU;
using BVU = A.BVU;
namespace A
{
    internal sealed class GIU : PackageOptionHandler
    {
        private static ILog log = TAU.S(GAU.S(LTB.S()));
        /// <summary>
        /// One hasher is reused for every file hashed in HandleTag.
        /// </summary>
        Md5Hasher hasher;
        string name;
        string cabPath;
        string chip;
        string address;
        List<FirmwareUpdateFile> files;
        /// <summary>
        /// Running total of YCB.S over the files in Files; the per-file additions and the directory
        /// recomputation both keep it equal to that sum.
        /// </summary>
        long size;
        string artifactBuildNumber;
        string bootBeforeFlash;
        string bootAfterFlash;
        /// <summary>
        /// Set only in HandleTag, when kind differs from current and matches XAU.S(776).
        /// </summary>
        bool ignore;
        public string Name { get => name; set => name = value; }
        public string CabPath { get => cabPath; set => cabPath = value; }
        public string Chip { get => chip; set => chip = value; }
        public string Address { get => address; set => address = value; }
        public List<FirmwareUpdateFile> Files { get => files; set => files = value; }
        public long Size { get => size; set => size = value; }
        string ArtifactBuildNumber { get => artifactBuildNumber; set => artifactBuildNumber = value; }
        string BootBeforeFlash { get => bootBeforeFlash; set => bootBeforeFlash = value; }
        string BootAfterFlash { get => bootAfterFlash; set => bootAfterFlash = value; }
        bool Ignore { get => ignore; set => ignore = value; }
        /// <summary>
        /// Registers the RAU kinds from XAU.S(1004) to XAU.S(1016) as Types, computes TypeCount
        /// right after so it matches that list, and starts Files empty so HandleTag can append to
        /// it.
        /// </summary>
        public GIU()
        {
            hasher = new Md5Hasher();
            List<RAU> types = new List<RAU>();
            RKU.S(types, (RAU)XAU.S(1004));
            RKU.S(types, (RAU)XAU.S(1008));
            RKU.S(types, (RAU)XAU.S(1012));
            RKU.S(types, (RAU)XAU.S(1016));
            base.Types = types;
            base.TypeCount = YKU.S(base.Types);
            Files = new List<FirmwareUpdateFile>();
        }
        /// <summary>
        /// Branch order matters: a kind differing from current is handled first, the next branches
        /// store a value only while its slot is null, and a repeat for a filled slot falls through
        /// to the final else, whose checks throw.
        /// </summary>
        public override bool HandleTag(RAU current, RAU kind, string value)
        {
            XFB.S(log, HFB.S(WAU.S(4523), current, kind, value));
            // handled starts from XAU.S(772); every branch that consumes the value overwrites it,
            // while the Ignore branch and the final else keep this start value.
            bool handled = XAU.S(772) != 0;
            // A kind that differs from current only sets Ignore and stores nothing.
            if (kind != current && (int)kind == XAU.S(776))
            {
                XFB.S(log, WAU.S(4580));
                Ignore = XAU.S(780) != 0;
            }
            else if (kind == current && kind == default(RAU) && FCB.S(this) == null)
            {
                // The default RAU kind fills the FCB.S slot, which CreatePackage later requires
                // and passes to WYB.S on the new package.
                LCB.S(this, value);
                handled = XAU.S(784) != 0;
            }
            else if (kind == current && (int)kind == XAU.S(788) && SCB.S(this) == null)
            {
                // LFB.S takes WAU.S(4603) and WAU.S(4614) out of the value and one WAU.S(4603) is
                // then put in front, so input given with or without that prefix is stored the same
                // way.
                GCB.S(this, BVU.S(WAU.S(4603), LFB.S(LFB.S(value, WAU.S(4603), string.Empty), WAU.S(4614), string.Empty)));
                // WAU.S(84) is appended unless YPU.S(value, WAU.S(84)) already holds, so it is
                // never added a second time.
                if (!YPU.S(SCB.S(this), WAU.S(84)))
                {
                    GCB.S(this, BVU.S(SCB.S(this), WAU.S(84)));
                }
                handled = XAU.S(792) != 0;
            }
            else if (kind == current && (int)kind == XAU.S(796) && PDB.S(this) == null)
            {
                // This slot and the next four take the raw value unchanged and, like the others,
                // are written only while still null.
                TCB.S(this, value);
                handled = XAU.S(800) != 0;
            }
            else if (kind == current && (int)kind == XAU.S(804) && KDB.S(this) == null)
            {
                HCB.S(this, value);
                handled = XAU.S(808) != 0;
            }
            else if (kind == current && (int)kind == XAU.S(812) && VDB.S(this) == null)
            {
                MCB.S(this, value);
                handled = XAU.S(816) != 0;
            }
            else if (kind == current && (int)kind == XAU.S(820) && ADB.S(this) == null)
            {
                OCB.S(this, value);
                handled = XAU.S(824) != 0;
            }
            else if (kind == current && (int)kind == XAU.S(828) && IDB.S(this) == null)
            {
                XCB.S(this, value);
                handled = XAU.S(832) != 0;
            }
            else if (kind == current && (int)kind == XAU.S(836))
            {
                // The file kind has no null guard and may repeat; each call adds more entries to
                // Files.
                string[] parts = GTB.S;
                // When value contains WAU.S(4623), parts is rebuilt by WCB.S from two substrings
                // cut at offsets taken from FPU.S(value, WAU.S(84)); otherwise parts stays GTB.S.
                if (RVU.J(value, WAU.S(4623)))
                {
                    parts = WCB.S(RVU.J(value, WAU.S(84)) ? SPU.S(value, XAU.S(840), FPU.S(value, WAU.S(84)) + XAU.S(844)) : WAU.S(4626), JPU.S(value, FPU.S(value, WAU.S(84)) + XAU.S(848)));
                }
                if (parts != null)
                {
                    // A value yielding more than XAU.S(852) parts is rejected, and the message
                    // holds the value and the parts joined by WAU.S(4726).
                    if ((int)KMB.S(parts) > XAU.S(852))
                    {
                        throw DPU.S(BKU.S(WAU.S(4631), value, UKU.S(WAU.S(4726), parts)));
                    }
                }
                // With exactly XAU.S(856) parts and GPU.S passing on parts[XAU.S(860)], the file
                // is built from the parts and its hash is read from the path in parts[XAU.S(892)].
                if (parts != null && (int)KMB.S(parts) == XAU.S(856) && GPU.S(parts[XAU.S(860)]))
                {
                    FirmwareUpdateFile file = QCB.S(parts[XAU.S(864)], JPU.S(parts[XAU.S(868)], FPU.S(parts[XAU.S(872)], WAU.S(84)) + XAU.S(876)), JPU.S(parts[XAU.S(880)], FPU.S(parts[XAU.S(884)], WAU.S(84)) + XAU.S(888)), hasher.GetFileHashString(parts[XAU.S(892)]));
                    BCB.S(Files, file);
                    // Size grows by this file's YCB.S so it stays the sum over Files.
                    Size = Size + YCB.S(file);
                    handled = XAU.S(896) != 0;
                }
                else if (GPU.S(value))
                {
                    // Otherwise a value passing GPU.S on its own becomes one file whose fields and
                    // hash all come from that same path.
                    FirmwareUpdateFile file = QCB.S(value, JPU.S(value, FPU.S(value, WAU.S(84)) + XAU.S(900)), JPU.S(value, FPU.S(value, WAU.S(84)) + XAU.S(904)), hasher.GetFileHashString(value));
                    BCB.S(Files, file);
                    Size = Size + YCB.S(file);
                    handled = XAU.S(908) != 0;
                }
                else if (DRB.S(value))
                {
                    // The root gets a trailing WAU.S(84) in the same way the SCB.S value does, so
                    // LFB.S removes it together with that suffix from each path found.
                    string root = YPU.S(value, WAU.S(84)) ? value : BVU.S(value, WAU.S(84));
                    // Every path from DCB.S, searched with pattern WAU.S(4729) and the
                    // SearchOption from XAU.S(912), becomes a file whose second field is the path
                    // with root removed.
                    ZAU.S(DCB.S(value, WAU.S(4729), (SearchOption)XAU.S(912)).ToList(), path => BCB.S(Files, QCB.S(path, LFB.S(path, root, string.Empty), JPU.S(path, FPU.S(path, WAU.S(84)) + XAU.S(2056)), hasher.GetFileHashString(path))));
                    // Size is recomputed over all of Files, earlier additions included, which
                    // gives the same total as the incremental updates in the other branches.
                    Size = Files.Sum(file => YCB.S(file));
                    handled = XAU.S(916) != 0;
                }
                else
                {
                    // A value that matches none of the cases raises the TPU.S exception instead of
                    // being skipped.
                    throw TPU.S(value);
                }
            }
            else
            {
                // Reached only when no branch above ran; a slot that already holds a value throws
                // with that value in the message, so the conflicting tag can be traced.
                if (kind == current && kind == default(RAU))
                {
                    if (FCB.S(this) != null)
                    {
                        throw YVU.S(CPU.S(WAU.S(4736), FCB.S(this)));
                    }
                }
                if (kind == current && (int)kind == XAU.S(920))
                {
                    if (SCB.S(this) != null)
                    {
                        throw YVU.S(CPU.S(WAU.S(4831), SCB.S(this)));
                    }
                }
                if (kind == current && (int)kind == XAU.S(924))
                {
                    if (KDB.S(this) != null)
                    {
                        throw YVU.S(CPU.S(WAU.S(4918), KDB.S(this)));
                    }
                }
                if (kind == current && (int)kind == XAU.S(928))
                {
                    if (PDB.S(this) != null)
                    {
                        throw YVU.S(CPU.S(WAU.S(4997), PDB.S(this)));
                    }
                }
                if (kind == current && (int)kind == XAU.S(932))
                {
                    if (VDB.S(this) != null)
                    {
                        throw YVU.S(CPU.S(WAU.S(5084), VDB.S(this)));
                    }
                }
                if (kind == current && (int)kind == XAU.S(936))
                {
                    // For this slot and the next one, a null value is tolerated even when the slot
                    // is already filled.
                    if (ADB.S(this) != null && value != null)
                    {
                        throw YVU.S(CPU.S(WAU.S(5193), ADB.S(this)));
                    }
                }
                if (kind == current && (int)kind == XAU.S(940))
                {
                    if (IDB.S(this) != null && value != null)
                    {
                        throw YVU.S(CPU.S(WAU.S(5272), IDB.S(this)));
                    }
                }
            }
            return handled;
        }
        /// <summary>
        /// current, kind and value appear only in the log line; the package is built from state
        /// gathered by HandleTag.
        /// </summary>
        public override bool CreatePackage(RAU current, RAU kind, string value, List<Package> packages, List<FirmwareUpdateFile> files, FirmwareInformation information)
        {
            object[] arguments = PMB.S(XAU.S(944));
            arguments[XAU.S(948)] = current;
            arguments[XAU.S(952)] = kind;
            arguments[XAU.S(956)] = value;
            arguments[XAU.S(960)] = string.Join(WAU.S(2148), packages);
            arguments[XAU.S(964)] = string.Join(WAU.S(2148), files);
            XFB.S(log, LPU.S(WAU.S(5349), arguments));
            // Without an FCB.S value or without any file there is nothing to package, so both
            // cases throw before any list is changed.
            if (FCB.S(this) == null)
            {
                throw YVU.S(WAU.S(5525));
            }
            if (EnumerableExtensions.Count<FirmwareUpdateFile>(Files) == 0)
            {
                throw YVU.S(WAU.S(5580));
            }
            string fileName = MTB.S(CCB.S(FCB.S(this)));
            // Counts packages whose KCB.S, passed through DVU.S, matches the DVU.S form of the new
            // name under EOB.S; more than XAU.S(968) matches throws.
            if (EnumerableExtensions.Count<Package>(packages.Where(package => EOB.S(DVU.S(KCB.S(package)), DVU.S(fileName)))) > (ulong)XAU.S(968))
            {
                throw YVU.S(CPU.S(WAU.S(5649), FCB.S(this)));
            }
            // Each file's value is set through SJB.J to a prefix followed by its YJB.J: the cab
            // name from SCB.S when KVU.S is false for it, else WAU.S(4603), the same prefix
            // HandleTag puts on SCB values.
            if (!KVU.S(SCB.S(this)))
            {
                string cabName = MTB.S(CCB.S(SCB.S(this)));
                XYB.S(Files, file => SJB.J(file, BVU.S(cabName, YJB.J(file))));
            }
            else
            {
                XYB.S(Files, file => SJB.J(file, BVU.S(WAU.S(4603), YJB.J(file))));
            }
            // VZU.S builds the Package from this handler; the optional fields below are copied
            // only when KVU.S is false for them, so the package's own values stay otherwise.
            Package result = VZU.S(this);
            WYB.S(result, FCB.S(this));
            QYB.S(result, Files);
            BYB.S(result, Size);
            UYB.S(result, WAU.S(5716));
            if (!KVU.S(VDB.S(this)))
            {
                YYB.S(result, VDB.S(this));
            }
            if (!KVU.S(ADB.S(this)))
            {
                CYB.S(result, ADB.S(this));
            }
            if (!KVU.S(IDB.S(this)))
            {
                DYB.S(result, IDB.S(this));
            }
            // The PDB.S, KDB.S and FYB.S values go onto TTB.S(result) only when HTB.S(result) is
            // not null.
            if (HTB.S(result) != null)
            {
                RYB.S(TTB.S(result), PDB.S(this));
                JYB.S(TTB.S(result), KDB.S(this));
                SYB.S(TTB.S(result), FYB.S(this));
            }
            BPU.S(log, WAU.S(5731));
            object[] details = PMB.S(XAU.S(972));
            details[XAU.S(976)] = KCB.S(result);
            details[XAU.S(980)] = PCB.S(result);
            details[XAU.S(984)] = VCB.S(result);
            details[XAU.S(988)] = ACB.S(result);
            details[XAU.S(992)] = ICB.S(result);
            details[XAU.S(996)] = string.Join(WAU.S(2018), EDB.J(result));
            BPU.S(log, LPU.S(WAU.S(5780), details));
            // The package and its files are appended to the caller's lists; nothing already in
            // them is removed.
            ZCB.S(packages, result);
            NCB.S(files, Files);
            return XAU.S(1000) != 0;
        }
    }
}
