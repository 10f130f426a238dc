/*
 * Keeps ObjShopDenyDriver records in an ArrayList keyed by shop_id plus deny_driver_id: addObj
 * updates a matching record in place or appends, and delObj removes the first match.
 */
using System;
using System.Collections;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjShopDenyDriverList
    {
        public ArrayList m_list = new ArrayList();
        public void initObj()
        {
            m_list.Clear();
        }
        /// <summary>
        /// On a match the passed object is copied into the stored one and is not itself kept in the
        /// list.
        /// </summary>
        public void addObj(ObjShopDenyDriver _obj)
        {
            ObjShopDenyDriver obj = getSameValueObj(_obj);
            if (obj == null)
                m_list.Add(_obj);
            else
                obj.setObj(_obj);
        }
        public Boolean delObj(ObjShopDenyDriver _obj)
        {
            ObjShopDenyDriver obj = getSameValueObj(_obj);
            if (obj != null)
            {
                m_list.Remove(obj);
                return true;
            }
            return false;
        }
        public ObjShopDenyDriver getSameValueObj(ObjShopDenyDriver _obj)
        {
            foreach (ObjShopDenyDriver obj in m_list)
            {
                if (obj.shop_id == _obj.shop_id
                 && obj.deny_driver_id == _obj.deny_driver_id)
                    return obj;
            }
            return null;
        }
    }
}
