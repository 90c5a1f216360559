// Stands in for the Windows sign-in that SQL Server does for integrated security: answers the client's
// SPNEGO NegTokenInit (wrapping an NTLM NEGOTIATE) with a NegTokenResp carrying an NTLM CHALLENGE. The client's
// AUTHENTICATE that follows is accepted without checking anything.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SqlServerStandIn
{
    public static class Ntlm
    {
        static readonly byte[] Signature = Encoding.ASCII.GetBytes("NTLMSSP\0");
        static readonly byte[] NtlmOid = { 0x06, 0x0A, 0x2B, 0x06, 0x01, 0x04, 0x01, 0x82, 0x37, 0x02, 0x02, 0x0A };

        public static byte[] ChallengeFor(byte[] clientToken)
        {
            uint clientFlags = 0;
            int at = IndexOf(clientToken, Signature);
            if (at >= 0 && at + 16 <= clientToken.Length) clientFlags = BitConverter.ToUInt32(clientToken, at + 12);
            byte[] challenge = Challenge(clientFlags);
            // NegTokenResp { negState accept-incomplete, supportedMech NTLMSSP, responseToken CHALLENGE }
            byte[] body = Concat(
                Der(0xA0, Der(0x0A, new byte[] { 0x01 })),
                Der(0xA1, NtlmOid),
                Der(0xA2, Der(0x04, challenge)));
            return at == 0 ? challenge : Der(0xA1, Der(0x30, body));
        }

        static byte[] Challenge(uint clientFlags)
        {
            const uint Unicode = 0x1, RequestTarget = 0x4, Sign = 0x10, Seal = 0x20, NtlmFlag = 0x200, AlwaysSign = 0x8000,
                TargetTypeDomain = 0x10000, ExtendedSecurity = 0x80000, TargetInfo = 0x800000, Version = 0x2000000,
                Key128 = 0x20000000, KeyExchange = 0x40000000, Key56 = 0x80000000;
            uint flags = (clientFlags & (Sign | Seal | AlwaysSign | ExtendedSecurity | Version | Key128 | KeyExchange | Key56))
                | Unicode | RequestTarget | NtlmFlag | TargetTypeDomain | TargetInfo;

            // The domain is always reported as WORKGROUP, and the host comes from the machine
            // name. Windows instead reports the machine's real domain or workgroup in these
            // fields.
            string domain = "WORKGROUP", host = Environment.MachineName.ToUpperInvariant();
            byte[] target = Encoding.Unicode.GetBytes(domain);
            var info = new MemoryStream();
            AvPair(info, 2, domain);
            AvPair(info, 1, host);
            AvPair(info, 4, domain.ToLowerInvariant());
            AvPair(info, 3, host.ToLowerInvariant());
            info.Write(new byte[4], 0, 4); // MsvAvEOL
            byte[] targetInfo = info.ToArray();

            var m = new MemoryStream();
            var w = new BinaryWriter(m);
            w.Write(Signature);
            w.Write(2);
            w.Write((ushort)target.Length); w.Write((ushort)target.Length); w.Write(56);
            w.Write(flags);
            w.Write(RandomNumberGenerator.GetBytes(8));
            w.Write(new byte[8]);
            w.Write((ushort)targetInfo.Length); w.Write((ushort)targetInfo.Length); w.Write(56 + target.Length);
            w.Write(new byte[] { 10, 0, 0x61, 0x4A, 0, 0, 0, 15 });
            w.Write(target);
            w.Write(targetInfo);
            w.Flush();
            return m.ToArray();
        }

        static void AvPair(Stream s, ushort id, string value)
        {
            byte[] v = Encoding.Unicode.GetBytes(value);
            s.Write(BitConverter.GetBytes(id), 0, 2);
            s.Write(BitConverter.GetBytes((ushort)v.Length), 0, 2);
            s.Write(v, 0, v.Length);
        }

        static byte[] Der(byte tag, byte[] content)
        {
            var l = new List<byte> { tag };
            int n = content.Length;
            if (n < 0x80) l.Add((byte)n);
            else if (n < 0x100) { l.Add(0x81); l.Add((byte)n); }
            else { l.Add(0x82); l.Add((byte)(n >> 8)); l.Add((byte)n); }
            l.AddRange(content);
            return l.ToArray();
        }

        static byte[] Concat(params byte[][] parts)
        {
            var l = new List<byte>();
            foreach (byte[] p in parts) l.AddRange(p);
            return l.ToArray();
        }

        static int IndexOf(byte[] data, byte[] what)
        {
            for (int i = 0; i + what.Length <= data.Length; i++)
            {
                int j = 0;
                while (j < what.Length && data[i + j] == what[j]) j++;
                if (j == what.Length) return i;
            }
            return -1;
        }
    }
}
