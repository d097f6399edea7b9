/*
 * Seven single-method interfaces with no shared state. Each method returns nothing and takes at
 * most one argument, such as a channel ID, keyword, date, language ID or style ID.
 */
using System;

namespace ZENNOBEX.Common
{
    //MainShell 工具栏按页面实现的接口显示对应功能
    public interface IRefresh
    {
        void Refresh();
    }

    public interface ISetChannel
    {
        void SetChannel(int channelID);
    }

    public interface ISearch
    {
        void SearchKeyword(string keyword);
    }

    public interface ISetting
    {
        void Setting();
    }

    public interface IDateSelect
    {
        void SearchDate(DateTime date);
    }

    public interface IChangeLang
    {
        void ChanageLanguage(int langID);
    }

    public interface ISStyleAdd
    {
        void AddStyle(string styleid);
    }
}
