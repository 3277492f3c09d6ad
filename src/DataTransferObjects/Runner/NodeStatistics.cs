/*
 * Captures one node's resource use at an event time: CPU, memory and four disk readings, each
 * stored as a float.
 */
using System;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_NodeStatistics
    {
        public int ID { 
            
            get; set; }
        public DateTime ts_event { 
            
            get; set; }
        public float CPUUsage { 
            
            get; set; }
        public float MemoryUsage { 
            
            get; set; }
        public float Disk1Usage { 
            
            get; set; }
        public float Disk2Usage { 
            
            get; set; }
        public float Disk3Usage { 
            
            get; set; }
        public float Disk4Usage { 
            
            get; set; }

        /// <summary>
        /// Leaves every reading at 0 and ts_event at DateTime.MinValue, to be set later.
        /// </summary>
        public DTO_NodeStatistics() {

        }

        /// <summary>
        /// Copies the arguments in order, so callers must pass the disk values as disk1 to disk4 in
        /// that sequence.
        /// </summary>
        public DTO_NodeStatistics(int id, DateTime eventts, float cpu, float memory, float disk1, float disk2, float disk3, float disk4)
        {
            ID = id;
            ts_event = eventts;
            CPUUsage = cpu;
            MemoryUsage = memory;
            Disk1Usage = disk1;
            Disk2Usage = disk2;
            Disk3Usage = disk3;
            Disk4Usage = disk4;
        }
    }
}
