/*
 * Lists network sessions that can be joined, up to a fixed cap, followed by a back entry. The
 * search results must be passed to setJoinSessionScreen before the screen is shown. Picking a
 * session starts an asynchronous join that the shared network busy screen tracks. When it
 * finishes, JoinSessionOperationCompleted completes the join and switches to the lobby. A failure
 * at either step shows a message box, and both of its buttons hand input back to this screen.
 */
using System;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Net;

namespace Dice
{
    class JoinSessionScreen:MenuScreen
    {
        /// <summary>
        /// The check comes after each add, so the loop stops as soon as the entry count reaches
        /// this cap; the back entry is added afterwards and may exceed it.
        /// </summary>
        const int MaxSearchResults = 8;
        #region variable  描述了可用回话的集合
        /// <summary>
        /// Kept so the collection can be disposed after a successful join or when backing out.
        /// </summary>
        AvailableNetworkSessionCollection availableSessions;
        #endregion

        #region setJoinSessionScreen 设置一下回话加入页面

        /// <summary>
        /// Clears and rebuilds the entries on each call, so calling it again with new search
        /// results replaces the old list.
        /// </summary>
        public void setJoinSessionScreen(AvailableNetworkSessionCollection availableSessions)
        {
            this.availableSessions = availableSessions;
            menuEntries.Clear();
            #region 创建最多8个可用的回话的菜单选项和返回选项
            foreach (AvailableNetworkSession session in availableSessions)
            {
                // The entry keeps its session, which AvailableSessionMenuEntrySelected reads back
                // through the sender.
                MenuEntry entry = new AvailableSessionMenuEntry(session, true);
                entry.Selected += AvailableSessionMenuEntrySelected;
                MenuEntries.Add(entry);

                if (MenuEntries.Count >= MaxSearchResults)
                    break;
            }

            // Added after the loop, so the back entry is always last.
            MenuEntry backMenuEntry = new MenuEntry(Resources.Back, true);
            backMenuEntry.Selected += BackMenuEntrySelected;
            MenuEntries.Add(backMenuEntry);
            #endregion
        }
        #endregion

        #region 构造函数

        public JoinSessionScreen(string name) :base(name)
        {
            this.name = name;
        }
        #endregion

        #region AvailableSessionMenuEntrySelected   可用的回话的菜单选项被选中

        /// <summary>
        /// 可用的回话的菜单选项被选中
        /// </summary>
        void AvailableSessionMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            AvailableSessionMenuEntry menuEntry = (AvailableSessionMenuEntry)sender;
            AvailableNetworkSession session = menuEntry.AvailableSession;
            #region 加入开始
            try
            {
                // BeginJoin can throw before any async work starts; the catch below handles that
                // case.
                IAsyncResult result = NetworkSession.BeginJoin(session, null, null);
                ScreenControl.NetworkBusyScreen.setNetworkBusyScreen(result);
                // Removing first keeps the handler from being attached twice when sessions are
                // picked repeatedly; in C# removing a handler that is not attached does nothing.
                ScreenControl.NetworkBusyScreen.OperationCompleted -= JoinSessionOperationCompleted;
                ScreenControl.NetworkBusyScreen.OperationCompleted += JoinSessionOperationCompleted;
                ScreenControl.NetworkBusyScreen.Activate();
            }
            catch (Exception error)
            {
                // Shows the error in the message box, gives it exclusive input and covers this
                // screen; either button leads to BackToJoinSessionScreen.
                ScreenControl.MessageBox.setMessage(NetworkErrorScreen.GetErrorMessage(error), false);
                ScreenControl.setActive("messageBoxScreen");
                ScreenControl.setInputDistinct("messageBoxScreen");
                EffectManager.activateCoveredEffect();
                ScreenControl.MessageBox.Accepted += BackToJoinSessionScreen;
                ScreenControl.MessageBox.Cancelled += BackToJoinSessionScreen;
                ScreenControl.MessageBox.Activate();
            }
            #endregion
        }
        #endregion

        #region JoinSessionOperationCompleted   加入回话处理完成之后

        /// <summary>
        /// 加入回话处理完成之后
        /// </summary>
        void JoinSessionOperationCompleted(object sender, OperationCompletedEventArgs e)
        {
            #region 处理完成之后
            try
            {
                // EndJoin rethrows any failure from the async join, so the same catch handles both
                // the join result and the steps after it.
                NetworkSession session = NetworkSession.EndJoin(e.AsyncResult);
                NetworkSessionComponent.Create(session);
                GlobalProperties.setGameType("liveGame");//设置游戏的当前模式
                ScreenControl.LobbyScreen.changeLobbyType(session);
                ScreenControl.setActive("lobbyScreen");
                ScreenControl.setInputDistinct("lobbyScreen");
                GlobalProperties.lobby = true;//标记进入到了大厅中
                // Disposed only once the join succeeds; on failure the list stays usable for
                // another try.
                availableSessions.Dispose();
                DeActivate();
                ScreenControl.NetworkBusyScreen.OperationCompleted -= JoinSessionOperationCompleted;
            }
            catch (Exception error)
            {
                ScreenControl.MessageBox.setMessage(NetworkErrorScreen.GetErrorMessage(error), false);
                ScreenControl.setActive("messageBoxScreen");
                ScreenControl.setInputDistinct("messageBoxScreen");
                EffectManager.activateCoveredEffect();
                ScreenControl.MessageBox.Accepted += BackToJoinSessionScreen;
                ScreenControl.MessageBox.Cancelled += BackToJoinSessionScreen;
                ScreenControl.MessageBox.Activate();
                // Detached on failure as well, so a later busy-screen operation does not run this
                // handler.
                ScreenControl.NetworkBusyScreen.OperationCompleted -= JoinSessionOperationCompleted;
            }
            #endregion
        }
        #endregion

        #region BackToJoinSessionScreen   退回到加入回话页面

        /// <summary>
        /// 退回到加入回话页面
        /// </summary>
        void BackToJoinSessionScreen(object sender, PlayerIndexEventArgs e)
        {
            // Undoes what the error path set up, and detaches from both message-box events so
            // later errors do not call this handler twice.
            EffectManager.deActivateCoveredEffect();
            covered = false;
            ScreenControl.setInputDistinct("joinSessionScreen");
            ScreenControl.MessageBox.Cancelled -= BackToJoinSessionScreen;
            ScreenControl.MessageBox.Accepted -= BackToJoinSessionScreen;
        }
        #endregion

        #region BackMenuEntrySelected   退回标准菜单

        /// <summary>
        /// 退回标准菜单
        /// </summary>
        void BackMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Releases the search results before leaving, since the screen does not use them
            // again.
            availableSessions.Dispose();
            ExitScreen();
        }
        #endregion
    }
}
