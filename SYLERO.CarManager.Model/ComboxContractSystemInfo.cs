/*
 * Wraps a ContractSystemInfo so that ToString shows its Type, so ContractSystemInfo must be set
 * before the object is displayed.
 */
using System;

namespace SYLERO.CarManager.Model
{
    public class ComboxContractSystemInfo
    {
        public ContractSystemInfo ContractSystemInfo { get; set; }

        public override string ToString()
        {
            return ContractSystemInfo.Type;
        }
    }
}
