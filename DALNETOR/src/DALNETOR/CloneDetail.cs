/*
 * Holds the settings of one clone task as a set of get/set properties with no logic of its own.
 * Every value, flags and counts included, is kept as a string, so callers compare against text
 * such as "0" or "1" rather than numbers. ReSize and ExcludeList are untyped collections whose
 * elements must be cast. Nothing is validated or defaulted here, so each field stays null until a
 * caller sets it. The CloneDrive wizard page writes type, source, destination, mirror and Saveguid
 * values into such an object, and has a separate method that fills in defaults.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace DALNETOR
{
  /// <summary>
  /// There is only the default constructor, and each instance holds its own values, so settings
  /// written to one object are never seen through another.
  /// </summary>
  public  class CloneDetail
    {

        /// <summary>
        /// Filled in CloneDrive.getDiskDetail from the reply's &lt;type&gt; element and sent back
        /// escaped as &lt;type&gt; in request 36; InializeDefaultValue sets it to "1".
        /// </summary>
        string cloneType;

        /// <summary>
        /// 克隆方式
        ///1:克隆系统
        ///2:克隆文件
        ///3:克隆分区
        ///4:克隆磁盘
        ///5:克隆到磁盘
        /// </summary>
        public string CloneType
        {
            get { return cloneType; }
            set { cloneType = value; }
        }
        /// <summary>
        /// Stores the whole pipe-separated list as one string. getDiskDetail copies the reply's
        /// &lt;src&gt; text here unchanged, and splitting on '|' is left to whoever reads it.
        /// </summary>
        string src;

        /// <summary>
        /// 待克隆磁盘、分区或多个文件或一个系统，用 | 分隔
        /// </summary>
        public string Src
        {
            get { return src; }
            set { src = value; }
        }
        string srcDisk;

        /// <summary>
        /// 克隆到磁盘
        /// </summary>
        public string SrcDisk
        {
            get { return srcDisk; }
            set { srcDisk = value; }
        }

        /// <summary>
        /// 克隆目标磁盘、分区或多个文件
        /// </summary>
        string dst;

        /// <summary>
        /// Set from the reply's &lt;dst&gt; element and later written, escaped, into the
        /// &lt;dst&gt; element of request 36.
        /// </summary>
        public string Dst
        {
            get { return dst; }
            set { dst = value; }
        }

        /// <summary>
        /// Kept as text, so the special value is the string "99", not a number.
        /// </summary>
        string num;

        /// <summary>
        /// 备份还原点数量 99为永久保存
        /// </summary>
        public string Num
        {
            get { return num; }
            set { num = value; }
        }

        string createTime;

        /// <summary>
        /// 自定义备份还原点创建时间
        /// </summary>
        public string CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        string dstID;

        /// <summary>
        /// 文件ID
        /// </summary>
       public string DstID
        {
            get { return dstID; }
            set { dstID = value; }
        }

       string taskName;

        /// <summary>
        /// 克隆文件名
        /// </summary>
        public string TaskName
        {
            get { return taskName; }
            set { taskName = value; }
        }

        /// <summary>
        /// Differs from ReSize below only by letter case. They are separate fields: this one is a
        /// "0"/"1" switch and the other is the per-partition list.
        /// </summary>
        string resize;

        /// <summary>
        /// 非同构克隆时调整分区大小 0不调整 1调整
        /// </summary>
        public string Resize
        {
            get { return resize; }
            set { resize = value; }
        }


        /// <summary>
        /// Each ArrayList holds untyped objects, so a reader must cast every element and know the
        /// order the filling code used. The list starts null, not empty.
        /// </summary>
        List<ArrayList> reSize;

        /// <summary>
        /// 手动调整分区信息 格式: 源盘号:分区号:调整前大小:调整后大小,如1:1:45.63:70
        /// </summary>
        public List<ArrayList> ReSize
        {
            get { return reSize; }
            set { reSize = value; }
        }
        string exctemp;

        /// <summary>
        /// 排除临时文件 0不排除 1已排除
        /// </summary>
        public string Exctemp
        {
            get { return exctemp; }
            set { exctemp = value; }
        }
        string quick;

        /// <summary>
        ///克隆时预压缩
        /// </summary>
        public string Quick
        {
            get { return quick; }
            set { quick = value; }
        }
        string save;

        /// <summary>
        /// 自定义设置 1已设置 0 未设置 
        /// </summary>
        public string Save
        {
            get { return save; }
            set { save = value; }
        }
        string addAdv;

        /// <summary>
        /// 添加高级属性
        ///1：添加高级属性
        /// </summary>
        public string AddAdv
        {
            get { return addAdv; }
            set { addAdv = value; }
        }
        /// <summary>
        /// GOTOUI reads Scheme from RescoureMirrorCloneSetting.projdetail and shows a different
        /// confirmation text when it equals "0".
        /// </summary>
        string scheme;

        /// <summary>
        /// 计划类型
        ///1:自定义时间计划
        ///0：克隆到计划时间硬盘
        /// </summary>
        public string Scheme
        {
            get { return scheme; }
            set { scheme = value; }
        }

        string type;

        /// <summary>
        /// 周期
        ///1：克隆一次
        ///2：每天
        ///3：每周
        ///4：每月
        /// </summary>
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        /// <summary>
        /// InializeDefaultValue sets Year, Month and Day to empty strings but Hour and Minute to
        /// "00", so readers must accept an empty date.
        /// </summary>
        string year;

        /// <summary>
        /// 当前年
        /// </summary>
        public string Year
        {
            get { return year; }
            set { year = value; }
        }
        string month;

        /// <summary>
        /// 当前月
        /// </summary>
        public string Month
        {
            get { return month; }
            set { month = value; }
        }


        string day;


        /// <summary>
        /// 当前日期
        /// </summary>
        public string Day
        {
            get { return day; }
            set { day = value; }
        }

        string hour;

        /// <summary>
        ///当前小时在 00 ~23
        /// </summary>
        public string Hour
        {
            get { return hour; }
            set { hour = value; }
        }
        string minute;

        /// <summary>
        /// 当前分钟在 00~59
        /// </summary>
        public string Minute
        {
            get { return minute; }
            set { minute = value; }
        }

        string interval;

        /// <summary>
        /// 时间间隔 1:1小时、2:2小时、3:3小时、4:4小时、6:6小时、8:8小时、12 :12小时
        /// </summary>
        public string Interval
        {
            get { return interval; }
            set { interval = value; }
        }

        string backupday;

        /// <summary>
        /// 天
        /// </summary>
        public string Backupday
        {
            get { return backupday; }
            set { backupday = value; }
        }
        /// <summary>
        /// InializeDefaultValue sets Fullday to "0" and Incrementday to "1".
        /// </summary>
        string fullday;

        /// <summary>
        /// 差异或增量克隆间隔天数 0:每天增量克隆、1:间隔1天、7:间隔7天……
        /// </summary>
        public string Fullday
        {
            get { return fullday; }
            set { fullday = value; }
        }
        string incrementday;

        /// <summary>
        /// 全量或差异克隆间隔天数 0:无间隔、1:间隔1天、7:间隔7天……
        /// </summary>
        public string Incrementday
        {
            get { return incrementday; }
            set { incrementday = value; }
        }
        string run_missed;

        /// <summary>
        /// 是否启动错过的计划  0不启动(默认) 1启动
        /// </summary>
        public string Run_missed
        {
            get { return run_missed; }
            set { run_missed = value; }
        }

        /// <summary>
        /// Defaults to "0" while Retry_period defaults to an empty string, so the period can be
        /// blank when no retries are set.
        /// </summary>
        string retry_times;

        /// <summary>
        /// 克隆失败后重试的次数 
        /// </summary>
        public string Retry_times
        {
            get { return retry_times; }
            set { retry_times = value; }
        }

        string retry_period;

        /// <summary>
        ///克隆失败后重试的时间间隔，单位：分钟 
        /// </summary>
        public string Retry_period
        {
            get { return retry_period; }
            set { retry_period = value; }
        }

        /// <summary>
        /// getDiskDetail writes "1" here when RescoureSelectDiskDetailClone.mirrorFlag is 1, and
        /// "0" for any other flag value.
        /// </summary>
        string mirror;

        /// <summary>
        /// 是否同构克隆 0 无效 1有效
        /// </summary>
        public string Mirror
        {
            get { return mirror; }
            set { mirror = value; }
        }
        string block;

        /// <summary>
        /// 创建同构引导模式 0:不创建 1:uefi模式 2:传统引导 
        /// </summary>
        public string Block
        {
            get { return block; }
            set { block = value; }
        }

        string delver;

        /// <summary>
        /// 同构克隆时排除驱动 0 不排除 1排除
        /// </summary>
        public string Delver
        {
            get { return delver; }
            set { delver = value; }
        }
        /// <summary>
        /// GOTOUI sets this to "1" when chk_Setting_oneClone is checked and to "0" otherwise, just
        /// before passing the object to the next page.
        /// </summary>
        string saveguid;

        public string Saveguid
        {
            get { return saveguid; }
            set { saveguid = value; }
        }


        /// <summary>
        /// Untyped list that starts null, and nothing in this class creates it, so readers must
        /// handle null.
        /// </summary>
        ArrayList excludeList;

        public ArrayList ExcludeList
        {
            get { return excludeList; }
            set { excludeList = value; }
        }

        /// <summary>
        /// 强制在非格式化的磁盘操作
        /// 当磁盘中包含系统盘、启动盘、可启动UEFI指示磁盘时，且克隆操作，会返回错误码-12。
        /// 若确定要操作可设置此属性为1。
        /// 创建Vhd备份任务时此含义含义改为：强制对不支持动态VHD的硬盘进行备份。
        /// </summary>
        string forcedisk;
        /// <summary>
        /// 强制在非格式化的磁盘操作
        /// 当磁盘中包含系统盘、启动盘、可启动UEFI指示磁盘时，且克隆操作，会返回错误码-12。
        /// 若确定要操作可设置此属性为1。
        /// 创建Vhd备份任务时此含义含义改为：强制对不支持动态VHD的硬盘进行备份。
        /// </summary>
        public string Forcedisk
        {
            get { return forcedisk; }
            set { forcedisk = value; }
        }



    }
}
