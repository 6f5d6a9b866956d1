namespace RichTextDll
{
    /// <summary>
    /// 按钮类型枚举    
    /// </summary>
    public enum BTNType
    {
        Bold,//粗体
        Italic,//斜体
        UnderLine,//下划线
        Font,//字体类型
        BGColor,//背景颜色
        ForeColor,//前景色
        Left,//左对齐
        Center,//居中对齐
        Right,//右对齐
        Indent,//缩进
        OutIndent,//减进
        Ul,//编号开关
        StrikeLine,//中划线
        SubScript,//下标
        SuperScript,//上标
        Pic,//插入图片图片
        Print,//打印
        Search,//查找
        Del,//删除
        FontSize,//字体大小
    }
}
