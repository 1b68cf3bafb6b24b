/*
 * Slides previewPanel out to the left or back in, and loads image files into the viewer. Each
 * slide Run loops on the calling thread: it marshals a panel move to the form with
 * VXNAsync.Invoker, sleeps one frame and eases its offset toward a target with
 * VXNEasingController. After the loop it marshals one final step, visibility or anchor, then calls
 * the context's callback. ImageFileLoader marshals ApplyImage, which swaps the viewer image and
 * updates the labels.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Forms;

using App;
using VXNFramework.Animation;
using VXNFramework.Async;
using VXNFramework.Graphic;
using VXNFramework.Logging;

namespace PNGmicro
{
    public partial class PNGmicroForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        #region previewPanelのスライドアウト

        /// <summary>
        /// previewPanelを左方向へスライドさせた後、表示状態を切り替えるクラス
        /// </summary>
        private sealed partial class SlideOutAnimation
        {
            /// <summary>
            /// スライドを実行し、終了後にコールバックを呼び出す
            /// </summary>
            public void Run()
            {
                SlideOutState state = new SlideOutState();
                state.Parent = this;
                state.Host = Context;
                // The starting offset is the same EmbeddedData value that fixes the panel's Y
                // coordinate and decides its final visibility.
                state.Offset = EmbeddedData.GetInt32(4);

                // If the starting offset already reaches Distance, no frame is drawn and only the
                // visibility step runs.
                while (state.Offset < Distance)
                {
                    // MoveControl reads state.Offset when it runs, so each frame uses the current
                    // offset.
                    VXNAsync.Invoker(Context.Owner, state.MoveControl);
                    // Blocks this thread for one frame; the same value also widens the slide-in
                    // target in SlideInAnimation.
                    Thread.Sleep(EmbeddedData.GetInt32(3));
                    // The loop stops as soon as the eased offset reaches Distance, and no move is
                    // queued for that final value.
                    state.Offset = VXNEasingController.EasingOutController(state.Offset, Distance, EmbeddedData.GetInt32(15));
                }

                VXNAsync.Invoker(Context.Owner, ToggleVisibility);

                // The callback is called directly on the thread running Run, not through Invoker.
                if (Context.Callback != null)
                    Context.Callback();
            }

            /// <summary>
            /// previewPanelの表示状態を設定
            /// </summary>
            private void ToggleVisibility()
            {
                // Visible becomes true only when that value is nonzero.
                Context.Owner.previewPanel.Visible = EmbeddedData.GetInt32(4) != 0;
            }

            internal sealed class SlideOutState
            {
                public SlideOutAnimation Parent;
                public CallbackContext Host;
                public int Offset;

                /// <summary>
                /// previewPanelを現在のオフセット位置へ移動
                /// </summary>
                public void MoveControl()
                {
                    // X is the negated offset, so an offset of 40 puts the panel's left edge at
                    // -40.
                    Host.Owner.previewPanel.Location = new Point(-Offset, EmbeddedData.GetInt32(4));
                }
            }
        }

        #endregion

        #region previewPanelのスライドイン

        /// <summary>
        /// previewPanelを右方向へスライドさせた後、アンカーを設定するクラス
        /// </summary>
        private sealed class SlideInAnimation
        {
            public CallbackContext Host;
            public int BaseOffset;

            /// <summary>
            /// スライドを実行し、終了後にコールバックを呼び出す
            /// </summary>
            public void Run()
            {
                // For example, a BaseOffset of 300 with a value of 10 gives a target of 310.
                int target = BaseOffset + EmbeddedData.GetInt32(3);
                SlideInState state = new SlideInState();
                state.Parent = this;
                state.Host = Host;
                state.Offset = EmbeddedData.GetInt32(4);

                while (state.Offset < target)
                {
                    VXNAsync.Invoker(Host.Owner, state.MoveControl);
                    Thread.Sleep(EmbeddedData.GetInt32(3));
                    state.Offset = VXNEasingController.EasingOutController(state.Offset, target, EmbeddedData.GetInt32(15));
                }

                // This is marshalled after the loop, so the anchor changes only once no more moves
                // are queued.
                VXNAsync.Invoker(Host.Owner, ApplyAnchor);

                if (Host.Callback != null)
                    Host.Callback();
            }

            /// <summary>
            /// previewPanelのアンカーを設定
            /// </summary>
            private void ApplyAnchor()
            {
                // The integer is cast to AnchorStyles, so it is read as a combination of flag
                // bits.
                Host.Owner.previewPanel.Anchor = (AnchorStyles)EmbeddedData.GetInt32(17);
            }

            internal sealed class SlideInState
            {
                public SlideInAnimation Parent;
                public CallbackContext Host;
                public int Offset;

                /// <summary>
                /// previewPanelを現在のオフセット位置へ移動
                /// </summary>
                public void MoveControl()
                {
                    // With a BaseOffset of 300, a starting offset of 0 and a target of 310, X
                    // rises from -300 toward 10, moving the panel right.
                    Host.Owner.previewPanel.Location = new Point(-Parent.BaseOffset + Offset, EmbeddedData.GetInt32(4));
                }
            }
        }

        #endregion

        #region 画像ファイルの読み込み

        /// <summary>
        /// 画像ファイルを読み込んでビューアへ表示するクラス
        /// </summary>
        private sealed class ImageFileLoader
        {
            public string FilePath;
            public PNGmicroForm Form;

            /// <summary>
            /// UIスレッド上で読み込みを開始
            /// </summary>
            public void BeginLoad()
            {
                VXNAsync.Invoker(Form, ApplyImage);
            }

            /// <summary>
            /// 画像を表示し、ファイル名とサイズを表示
            /// </summary>
            public void ApplyImage()
            {
                Image previous = Form.imageViewer.Image;
                // The viewer is cleared before the old image is disposed, so it never holds a
                // disposed image.
                Form.imageViewer.Image = null;
                // Image.FromFile keeps the file locked while this image is alive, so the one
                // shown before is disposed to release its file.
                if (previous != null)
                {
                    previous.Dispose();
                }
                // If Image.FromFile throws, the old image is already disposed and the viewer stays
                // empty.
                Form.imageViewer.Image = Image.FromFile(FilePath);

                Size size = VXNImageLoader.GetImageSizeReadFromFile(FilePath);
                // The format string from ResourceLoader gets the width and height read by
                // VXNImageLoader as its two arguments.
                Form.statusLabel.Text = string.Format(ResourceLoader.LookupString(25163), size.Width, size.Height);

                // Only the file name, without its directory, is shown.
                Form.viewerLabel.Text = Path.GetFileName(FilePath);
            }
        }

        #endregion

        #region ファイル情報

        /// <summary>
        /// As a struct, a FileJob is copied on assignment, so changing a copy's fields leaves the
        /// original unchanged.
        /// </summary>
        private struct FileJob
        {
            public string SourcePath;
            public int Index;
            public bool IsSelected;
            public string OutputPath;
        }

        #endregion
    }
}
