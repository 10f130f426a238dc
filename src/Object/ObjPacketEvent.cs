/*
 * Pairs a 16-bit command code with an untyped payload; copyObj shares the payload reference rather
 * than cloning it.
 */
using System;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjPacketEvent : IKnRecycleObj<ObjPacketEvent>
    {
        public UInt16 cmd;
        public object obj;

        public void initObj()
        {
            cmd = 0;
            obj = null;
        }

        public void copyObj(ObjPacketEvent src)
        {
            cmd = src.cmd;
            obj = src.obj;
        }
    }
}
