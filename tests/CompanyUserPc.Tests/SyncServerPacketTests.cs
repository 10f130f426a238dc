/*
 * Feeds hand-built packet bodies straight into ModelSyncServerSsl's receive handlers and records
 * what the registered observer gets. The body helper serializes a packet with makeNetBuffer and
 * strips the network header, matching what the handlers take next to a separate empty NETHEAD. The
 * theory checks that an order state change is forwarded under command 1203 with its fields intact
 * only when the order id is non-zero, and the fact checks that a new order is forwarded under
 * 1201.
 */
using System;
using System.Collections.Generic;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Protocol;
using Xunit;

namespace CompanyUserPc.Tests
{
    /// <summary>
    /// Order events from the sync server: a received frame body is parsed by ModelSyncServerSsl and
    /// handed to the observers (FormMain) under the command number, or dropped when it names no order.
    /// </summary>
    public class SyncServerPacketTests
    {
        private static byte[] body(ProtocolBase.PK_BASE _packet)
        {
            // The buffer holds the header plus the largest body, so makeNetBuffer has room for any
            // packet; its returned length counts the header too, which is why the header size is
            // subtracted.
            byte[] buffer = new byte[ProtocolBase.NETHEAD_SIZE + ProtocolBase.MAX_BODYSIZE];
            int length = _packet.makeNetBuffer(buffer);
            byte[] result = new byte[length - ProtocolBase.NETHEAD_SIZE];
            Array.Copy(buffer, ProtocolBase.NETHEAD_SIZE, result, 0, result.Length);
            return result;
        }

        [Theory]
        [InlineData(77L, true)]
        [InlineData(0L, false)]
        public void OrderStateChangeReachesTheObserversOnlyWithAnOrder(long orderId, bool delivered)
        {
            ModelSyncServerSsl server = new ModelSyncServerSsl("127.0.0.1", 0);
            List<KeyValuePair<int, object>> seen = new List<KeyValuePair<int, object>>();
            server.addObserver((what, obj) => seen.Add(new KeyValuePair<int, object>(what, obj)));

            ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE sent = new ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE();
            sent.m_order_id = orderId;
            sent.m_old_state_cd = 2;
            sent.m_new_state_cd = 4;
            server.onRecvOrderStateChange(new ProtocolBase.NETHEAD(), body(sent));

            Assert.Equal(delivered ? 1 : 0, seen.Count);
            if (delivered)
            {
                Assert.Equal(1203, seen[0].Key);
                ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE got = (ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE)seen[0].Value;
                Assert.Equal(77L, got.m_order_id);
                Assert.Equal(2, got.m_old_state_cd);
                Assert.Equal(4, got.m_new_state_cd);
            }
        }

        [Fact]
        public void NewOrderReachesTheObservers()
        {
            ModelSyncServerSsl server = new ModelSyncServerSsl("127.0.0.1", 0);
            List<int> seen = new List<int>();
            server.addObserver((what, obj) => seen.Add(what));

            ProtocolCompanyUserPc.PK_ORDER_ADD sent = new ProtocolCompanyUserPc.PK_ORDER_ADD();
            sent.m_order_id = 5;
            server.onRecvOrderAdd(new ProtocolBase.NETHEAD(), body(sent));

            Assert.Equal(new[] { 1201 }, seen);
        }
    }
}
