/*
 * Builds a fixed sample data set for a report data source: one Policy record filled with
 * placeholder values, plus a checklist of 72 FixedResult rows taken from four static groups.
 * GetData and GetTemplateData both return a new DataSet. Its first table holds the single Policy
 * row and its second holds the checklist rows in the order HalfMon, Season, HalfYear, Year.
 * Results builds each group as a new list, with ItemType 0 to 3 telling the groups apart and Index
 * restarting at 1 inside each group. No state is kept between calls, since every call rebuilds all
 * objects from literals.
 */
using System;
using System.Collections.Generic;
using AlarmCenter.Report;
using System.Data;

namespace DtPolicy
{
    [DataSource("电梯维保单", "测试")]
    public class DataSource: IDataSource
    {
        /// <summary>
        /// args is never read, so any value, including null, yields the same sample DataSet that
        /// GetTemplateData builds.
        /// </summary>
        public object GetData(string args = null)
        {
            return GetTemplateData();
        }

        /// <summary>
        /// Every call creates new Policy and FixedResult objects and a new DataSet, so a caller may
        /// modify the returned tables without affecting later calls.
        /// </summary>
        public object GetTemplateData()
        {
            // MaintTime, StartTime and EndTime each read DateTime.Now separately, so they can
            // differ by a few ticks. NotTime uses DateTime.Today and so carries a midnight time.
            // Type1 to Type3 are set to 0, 1 and 0.
            var pol = new Policy()
            {
                SerialNum = "2012937462",
                MaintTime = DateTime.Now,
                PropCo = "物业单位",
                MaintCo = "维保单位",
                NotTime = DateTime.Today,
                StartTime = DateTime.Now,
                EndTime = DateTime.Now,
                Type1 = 0,
                Type2 = 1,
                Type3 = 0,
                EquipNum = "123123123",
                Fault = "维修故障现象",
                Process = "维修处理过程",
                Remark = "其它记录或备注",
                PropOp = "使用公司意见",
                PropSign = "使用公司管理人签名",
                MaintSign = "维保人签名",
                Pic = "生成图片"
            };

            // Wrapping the single Policy in a list lets the same ToDataTable extension used for
            // the checklist turn it into a one-row table.
            var policyTable = new List<Policy>() { pol }.ToDataTable(false);

            // The order of these AddRange calls fixes the row order of the second table: 28
            // HalfMon rows, then 14 Season, 14 HalfYear and 16 Year, for 72 rows in total.
            var fixedList = new List<FixedResult>();
            fixedList.AddRange(Results.HalfMon());
            fixedList.AddRange(Results.Season());
            fixedList.AddRange(Results.HalfYear());
            fixedList.AddRange(Results.Year());
            // Index repeats across groups because each group starts again at 1, so a row is
            // identified by ItemType together with Index, not by Index alone. For example, Index 1
            // appears four times, once for each ItemType from 0 to 3.
            var fixedTable = fixedList.ToDataTable(false);

            // Tables are added in a fixed order, so position 0 is the Policy table and position 1
            // is the checklist. Code that reads the tables by position depends on this order.
            var ds = new DataSet();
            ds.Tables.Add(policyTable);
            ds.Tables.Add(fixedTable);
            return ds;
        }
    }


    /// <summary>
    /// Flat record holding one form's header values as string, DateTime and int properties, each
    /// with a public getter and setter.
    /// </summary>
    public class Policy
    {
        public string SerialNum { get; set; }
        public DateTime MaintTime { get; set; }
        public string EquipNum { get; set; }
        public string PropCo { get; set; }
        public string MaintCo { get; set; }
        public DateTime NotTime { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        /// <summary>
        /// Type1 to Type3 are plain ints with no range check here. The sample sets them to 0, 1 and
        /// 0.
        /// </summary>
        public int Type1 { get; set; }
        public int Type2 { get; set; }
        public int Type3 { get; set; }
        public string Fault { get; set; }
        public string Process { get; set; }
        public string Remark { get; set; }
        public string PropOp { get; set; }
        public string PropSign { get; set; }
        public string MaintSign { get; set; }
        public string Pic { get; set; }
    }

    /// <summary>
    /// A single checklist row. ItemType matches the Results method that produced it (0 to 3), and
    /// Index is the row's position within that group.
    /// </summary>
    public class FixedResult
    {
        public int Index { get; set; }
        public int ItemType { get; set; }
        public string ItemName { get; set; }
        public string Content { get; set; }
        public string Result { get; set; }
    }

    /// <summary>
    /// Holds four static factory methods. Each one returns a newly built list on every call, so
    /// callers can add, remove or edit rows without changing what later calls return.
    /// </summary>
    public class Results
    {
        /// <summary>
        /// Returns 28 rows with ItemType 0 and Index 1 to 28. Every row has the same ItemName and
        /// the same Result value.
        /// </summary>
        public static List<FixedResult> HalfMon()
        {
            return new List<FixedResult>()
            {
                new FixedResult(){ Index= 1,ItemType=0,ItemName="15日",Content="机房、滑轮间环境",Result="正常"},
                new FixedResult(){ Index= 2,ItemType=0,ItemName="15日",Content="手动紧急操作装置",Result="正常"},
                new FixedResult(){ Index= 3,ItemType=0,ItemName="15日",Content="曳引机",Result="正常"},
                new FixedResult(){ Index= 4,ItemType=0,ItemName="15日",Content="制动器各销轴部位",Result="正常"},
                new FixedResult(){ Index= 5,ItemType=0,ItemName="15日",Content="制动器间隙",Result="正常"},
                new FixedResult(){ Index= 6,ItemType=0,ItemName="15日",Content="编码器",Result="正常"},
                new FixedResult(){ Index= 7,ItemType=0,ItemName="15日",Content="限速器各销轴部位",Result="正常"},
                new FixedResult(){ Index= 8,ItemType=0,ItemName="15日",Content="轿顶",Result="正常"},
                new FixedResult(){ Index= 9,ItemType=0,ItemName="15日",Content="轿顶检修开关、急停开关",Result="正常"},
                new FixedResult(){ Index=10,ItemType=0,ItemName="15日",Content="导靴上油杯",Result="正常"},
                new FixedResult(){ Index=11,ItemType=0,ItemName="15日",Content="对重块及其压板",Result="正常"},
                new FixedResult(){ Index=12,ItemType=0,ItemName="15日",Content="井道照明",Result="正常"},
                new FixedResult(){ Index=13,ItemType=0,ItemName="15日",Content="轿厢照明、风扇、应急照明",Result="正常"},
                new FixedResult(){ Index=14,ItemType=0,ItemName="15日",Content="轿厢检修开关、急停开关",Result="正常"},
                new FixedResult(){ Index=15,ItemType=0,ItemName="15日",Content="轿内报警装置、对讲系统",Result="正常"},
                new FixedResult(){ Index=16,ItemType=0,ItemName="15日",Content="轿内显示、指令按钮",Result="正常"},
                new FixedResult(){ Index=17,ItemType=0,ItemName="15日",Content="轿门安全装置（安全触板，光幕、光电等）",Result="正常"},
                new FixedResult(){ Index=18,ItemType=0,ItemName="15日",Content="轿门门锁电气触点",Result="正常"},
                new FixedResult(){ Index=19,ItemType=0,ItemName="15日",Content="轿门运行",Result="正常"},
                new FixedResult(){ Index=20,ItemType=0,ItemName="15日",Content="轿厢平层精度",Result="正常"},
                new FixedResult(){ Index=21,ItemType=0,ItemName="15日",Content="层站召唤、层楼显示",Result="正常"},
                new FixedResult(){ Index=22,ItemType=0,ItemName="15日",Content="层门地坎",Result="正常"},
                new FixedResult(){ Index=23,ItemType=0,ItemName="15日",Content="层门自动关门装置",Result="正常"},
                new FixedResult(){ Index=24,ItemType=0,ItemName="15日",Content="层门门锁自动复位",Result="正常"},
                new FixedResult(){ Index=25,ItemType=0,ItemName="15日",Content="层门门锁电气触点",Result="正常"},
                new FixedResult(){ Index=26,ItemType=0,ItemName="15日",Content="层门锁紧元件啮合长度",Result="正常"},
                new FixedResult(){ Index=27,ItemType=0,ItemName="15日",Content="底坑环境",Result="正常"},
                new FixedResult(){ Index=28,ItemType=0,ItemName="15日",Content="底坑急停开关",Result="正常"}
            };
        }

        /// <summary>
        /// Returns 14 rows with ItemType 1. The last row, Index 14, has empty Content and Result,
        /// so it counts among the 14 rows but shows up as a blank line. The first row sets Content
        /// before ItemName, which has no effect because initializer order does not change the
        /// values assigned.
        /// </summary>
        public static List<FixedResult> Season()
        {
            return new List<FixedResult>()
            {
                new FixedResult(){ Index= 1,ItemType=1,Content="减速机润滑油",ItemName="季度",Result="正常"},
                new FixedResult(){ Index= 2,ItemType=1,ItemName="季度",Content="制动衬",Result="正常"},
                new FixedResult(){ Index= 3,ItemType=1,ItemName="季度",Content="位置脉冲发生器",Result="正常"},
                new FixedResult(){ Index= 4,ItemType=1,ItemName="季度",Content="选层器动静触点",Result="正常"},
                new FixedResult(){ Index= 5,ItemType=1,ItemName="季度",Content="曳引轮槽、曳引钢丝绳",Result="正常"},
                new FixedResult(){ Index= 6,ItemType=1,ItemName="季度",Content="限速器轮槽、限速器钢丝绳",Result="正常"},
                new FixedResult(){ Index= 7,ItemType=1,ItemName="季度",Content="靴衬、滚轮",Result="正常"},
                new FixedResult(){ Index= 8,ItemType=1,ItemName="季度",Content="验证轿门关闭的电气安全装置",Result="正常"},
                new FixedResult(){ Index= 9,ItemType=1,ItemName="季度",Content="层门、轿门系统中传动钢丝绳、链条、胶带",Result="正常"},
                new FixedResult(){ Index=10,ItemType=1,ItemName="季度",Content="层门门导靴",Result="正常"},
                new FixedResult(){ Index=11,ItemType=1,ItemName="季度",Content="消防开关",Result="正常"},
                new FixedResult(){ Index=12,ItemType=1,ItemName="季度",Content="耗能缓冲器",Result="正常"},
                new FixedResult(){ Index=13,ItemType=1,ItemName="季度",Content="限速器张紧轮装置和电气安全装置",Result="正常"},
                new FixedResult(){ Index=14,ItemType=1,ItemName="季度",Content="",Result=""}
            };
        }

        /// <summary>
        /// Returns 14 rows with ItemType 2, all with non-empty Content. The trailing comma after
        /// the last initializer is allowed by C# and adds no row.
        /// </summary>
        public static List<FixedResult> HalfYear()
        {
            return new List<FixedResult>()
            {
                new FixedResult(){ Index= 1,ItemType=2,ItemName="半年",Content="电动机与减速机连轴器螺栓",Result="正常"},
                new FixedResult(){ Index= 2,ItemType=2,ItemName="半年",Content="曳引轮、导向轮轴承部",Result="正常"},
                new FixedResult(){ Index= 3,ItemType=2,ItemName="半年",Content="曳引轮槽",Result="正常"},
                new FixedResult(){ Index= 4,ItemType=2,ItemName="半年",Content="制动器上检测开关",Result="正常"},
                new FixedResult(){ Index= 5,ItemType=2,ItemName="半年",Content="控制柜内各接线端子",Result="正常"},
                new FixedResult(){ Index= 6,ItemType=2,ItemName="半年",Content="控制柜各仪表",Result="正常"},
                new FixedResult(){ Index= 7,ItemType=2,ItemName="半年",Content="井道、对重、轿顶各反绳轮轴承部",Result="正常"},
                new FixedResult(){ Index= 8,ItemType=2,ItemName="半年",Content="曳引绳、补偿绳",Result="正常"},
                new FixedResult(){ Index= 9,ItemType=2,ItemName="半年",Content="曳引绳绳头组合",Result="正常"},
                new FixedResult(){ Index=10,ItemType=2,ItemName="半年",Content="限速器钢丝绳",Result="正常"},
                new FixedResult(){ Index=11,ItemType=2,ItemName="半年",Content="层门、轿门门扇",Result="正常"},
                new FixedResult(){ Index=12,ItemType=2,ItemName="半年",Content="对重缓冲距",Result="正常"},
                new FixedResult(){ Index=13,ItemType=2,ItemName="半年",Content="补偿链（绳）与轿厢、对重接合处",Result="正常"},
                new FixedResult(){ Index=14,ItemType=2,ItemName="半年",Content="上下极限开关",Result="正常"},
            };
        }

        /// <summary>
        /// Returns 16 rows with ItemType 3. The last row, Index 16, is blank in the same way as the
        /// last Season row. Several rows set ItemName before ItemType, which yields the same
        /// objects as the other property order.
        /// </summary>
        public static List<FixedResult> Year()
        {
            return new List<FixedResult>()
            {
                new FixedResult(){ Index= 1,ItemType=3,ItemName="年度",Content="减速机润滑油",Result="正常"},
                new FixedResult(){ Index= 2,ItemType=3,ItemName="年度",Content="控制柜接触器，继电器触点",Result="正常"},
                new FixedResult(){ Index= 3,ItemType=3,ItemName="年度",Content="制动器铁芯（柱塞）",Result="正常"},
                new FixedResult(){ Index= 4,ItemType=3,ItemName="年度",Content="导电回路绝缘性能测试",Result="正常"},
                new FixedResult(){ Index= 5,ItemType=3,ItemName="年度",Content="限速器安全钳联动试验（每2年进行一次限速器动作速度校验）",Result="正常"},
                new FixedResult(){ Index= 6,ItemType=3,ItemName="年度",Content="上行超速保护装置动作试验",Result="正常"},
                new FixedResult(){ Index= 7,ItemType=3,ItemName="年度",Content="轿顶、轿厢架、轿门及其附件安装螺栓",Result="正常"},
                new FixedResult(){ Index= 8,ItemType=3,ItemName="年度",Content="轿厢和对重的导轨支架",Result="正常"},
                new FixedResult(){ Index= 9,ItemType=3,ItemName="年度",Content="轿厢和对重的导轨",Result="正常"},
                new FixedResult(){ Index=10,ItemName="年度",ItemType=3,Content="随行电缆",Result="正常"},
                new FixedResult(){ Index=11,ItemName="年度",ItemType=3,Content="层门装置和地坎",Result="正常"},
                new FixedResult(){ Index=12,ItemType=3,ItemName="年度",Content="轿厢称重装置",Result="正常"},
                new FixedResult(){ Index=13,ItemName="年度",ItemType=3,Content="安全钳钳座",Result="正常"},
                new FixedResult(){ Index=14,ItemName="年度",ItemType=3,Content="轿底各安装螺栓",Result="正常"},
                new FixedResult(){ Index=15,ItemName="年度",ItemType=3,Content="缓冲器",Result="正常"},
                new FixedResult(){ Index=16,ItemType=3,ItemName="年度",Content="",Result=""}

            };
        }
    }
}
