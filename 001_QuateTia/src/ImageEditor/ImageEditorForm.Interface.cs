/*
 * Provides the editor form's snapping of a moving drawing to the edges of other drawings, its
 * load-time setup, its keyboard shortcuts, DPI scaling of context-menu icons and widening of
 * toolbar buttons to fit their text. These methods share the form's state: the list of drawing
 * containers, the active container, the visible selection, lastClickPoint and the mode flags for
 * drawing, dragging and rubber-band selection. Keys reach ProcessCmdKey before ProcessDialogKey,
 * so shortcuts are resolved first, and both give way when a text field in the property panels has
 * focus. Every handler logs its exceptions instead of letting them escape.
 */
using System;
using System.Drawing;
using System.Windows.Interop;
using System.Linq;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using Application = System.Windows.Application;
using Task = System.Threading.Tasks.Task;

namespace ImageEditor
{
    internal partial class ImageEditorForm : ThemedForm, IEditorHost
    {
        /// <summary>
        /// Ajuste les coordonnées (x, y) pour l'alignement automatique sur les bords des autres éléments.
        /// </summary>
        /// <param name="elementChanging">Conteneur en cours de modification</param>
        /// <param name="x">Coordonnée X</param>
        /// <param name="y">Coordonnée Y</param>
        internal void SnapToAlignmentGuides(DrawableContainer elementChanging, ref int x, ref int y)
        {
            // Pas d'alignement automatique si toutes les conditions ne sont pas réunies
            if (containers == null || !App.Instance.Settings.EditorAutoAlignItems || ModifierKeys.HasFlag(Keys.Shift) ||
                ModifierKeys.HasFlag(Keys.Alt) || elementChanging != null &&
                (elementChanging.ContainerType == DrawableContainerType.Polygon ||
                 elementChanging.ContainerType == DrawableContainerType.MagnifyingGlass ||
                 elementChanging.ContainerType == DrawableContainerType.WatermarkImage ||
                 elementChanging.ContainerType == DrawableContainerType.WatermarkText))
            {
                // In these cases x, y and lastClickPoint are returned untouched, so the move is
                // applied without any snapping and the previous correction stays in
                // lastClickPoint.
                return;
            }

            // 5 marks "nothing matched": every candidate below differs from the other edge by
            // strictly less than 5 pixels, so Math.Min only changes diffX or diffY when a real
            // match exists, and a remaining 5 can only mean no match.
            int diffX = 5, diffY = 5;

            // Récupérer les coordonnées initiales de l'élément en cours de modification (dx et dy correspondent au décalage depuis le point cliqué)
            Rectangle changingRect = elementChanging.Rect;
            // lastClickPoint holds the correction applied on the previous call, so it is removed
            // from x and y first and the edge tests run against the position the mouse alone would
            // give.
            changingRect.Offset(x - lastClickPoint.X, y - lastClickPoint.Y);
            // Used only when a Num drawing is moved onto another Num drawing, which are aligned by
            // their centres and not by their edges.
            Point changingRectMiddle = new Point(changingRect.X + changingRect.Width / 2, changingRect.Y + changingRect.Height / 2);

            // Parcourir tous les conteneurs de dessins
            foreach (DrawableContainer drawableContainer in containers)
            {
                // Ignorer l'élément lui-même, les loupes et les filigranes
                if (drawableContainer == elementChanging ||
                    drawableContainer.ContainerType == DrawableContainerType.MagnifyingGlass ||
                    drawableContainer.ContainerType == DrawableContainerType.WatermarkImage ||
                    drawableContainer.ContainerType == DrawableContainerType.WatermarkText)
                {
                    // The moving drawing is never compared with itself, and magnifiers and
                    // watermarks never serve as guides.
                    continue;
                }

                Rectangle rect = drawableContainer.Rect;

                // Cas particulier des numérotations (uniquement si les numérotations sont en cours de déplacement) qui s'aligne sur le centre
                if (elementChanging.ContainerType == DrawableContainerType.Num &&
                    drawableContainer.ContainerType == DrawableContainerType.Num)
                {
                    Point rectMiddle = new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);

                    // A Num-to-Num pair is tested only centre to centre; the continue below skips
                    // the edge tests for that pair.
                    if (Math.Abs(changingRectMiddle.X - rectMiddle.X) < 5)
                    {
                        // Math.Min keeps the smallest signed offset, not the one nearest zero:
                        // offsets of +3 from one drawing and -2 from another give -2, while +1 and
                        // -4 give -4.
                        diffX = Math.Min(diffX, rectMiddle.X - changingRectMiddle.X);
                    }

                    if (Math.Abs(changingRectMiddle.Y - rectMiddle.Y) < 5)
                    {
                        diffY = Math.Min(diffY, rectMiddle.Y - changingRectMiddle.Y);
                    }

                    continue;
                }

                // Vérifier l'alignement de l'élément en cours sur les bords des autres conteneurs de dessins
                if (Math.Abs(rect.Left - changingRect.Left) < 5)
                {
                    // Left edge to left edge. With the moving drawing at Left 103 and another at
                    // Left 106, the offset is 3, so the drawing is pulled 3 pixels to the right.
                    diffX = Math.Min(diffX, rect.Left - changingRect.Left);
                }

                // The other drawing's right edge against the moving drawing's left edge, which
                // lets the two sit side by side.
                if (Math.Abs(rect.Right - changingRect.Left) < 5)
                {
                    diffX = Math.Min(diffX, rect.Right - changingRect.Left);
                }

                if (Math.Abs(rect.Left - changingRect.Right) < 5)
                {
                    diffX = Math.Min(diffX, rect.Left - changingRect.Right);
                }

                if (Math.Abs(rect.Right - changingRect.Right) < 5)
                {
                    diffX = Math.Min(diffX, rect.Right - changingRect.Right);
                }

                // The four vertical tests mirror the horizontal ones, using Top and Bottom in
                // place of Left and Right.
                if (Math.Abs(rect.Top - changingRect.Top) < 5)
                {
                    diffY = Math.Min(diffY, rect.Top - changingRect.Top);
                }

                if (Math.Abs(rect.Bottom - changingRect.Top) < 5)
                {
                    diffY = Math.Min(diffY, rect.Bottom - changingRect.Top);
                }

                if (Math.Abs(rect.Top - changingRect.Bottom) < 5)
                {
                    diffY = Math.Min(diffY, rect.Top - changingRect.Bottom);
                }

                if (Math.Abs(rect.Bottom - changingRect.Bottom) < 5)
                {
                    diffY = Math.Min(diffY, rect.Bottom - changingRect.Bottom);
                }
            }

            // A snap was found. Example: Rect.Left 100, incoming x 3, lastClickPoint.X 0 and
            // another drawing at Left 106 give diffX 3, so x becomes 3 + 3 - 0 = 6 and
            // lastClickPoint.X is set to 3, so the next call can remove that correction again.
            if (diffX != 5)
            {
                x = x + (diffX - lastClickPoint.X);
                lastClickPoint.X = diffX;
            }
            else
            {
                // No guide is near, so the previous correction is taken back out of x and reset to
                // 0, which releases a drawing that had snapped once the mouse moves it away.
                x = x - lastClickPoint.X;
                lastClickPoint.X = 0;
            }

            if (diffY != 5)
            {
                y = y + (diffY - lastClickPoint.Y);
                lastClickPoint.Y = diffY;
            }
            else
            {
                y = y - lastClickPoint.Y;
                lastClickPoint.Y = 0;
            }
        }

        /// <summary>
        /// Méthode appelée lors du chargement du formulaire
        /// </summary>
        /// <param name="e">Les données d'évènement</param>
        protected override void OnLoad(EventArgs e)
        {
            // step records how far the load got. It is only read by the catch block, which passes
            // it to the exception report so a failure can be traced to a single step.
            string step = "1";
            try
            {
                step = "2";
                // The title bar colours are replaced only when the settings hold a value;
                // otherwise the theme defaults stay.
                if (App.Instance.Settings.WindowsTitleBackColor.HasValue)
                {
                    step = "3";
                    TitleBarBackColor = App.Instance.Settings.WindowsTitleBackColor.Value;
                }

                step = "4";
                if (App.Instance.Settings.WindowsTitleTextForeColor.HasValue)
                {
                    step = "5";
                    TextForeColor = App.Instance.Settings.WindowsTitleTextForeColor.Value;
                }

                // The toolbar is placed and the form resized before the delayed refresh below
                // runs, so centring uses the final layout.
                step = "6";
                // The tool strip takes the side saved by "Display to the right"
                MoveToolbar();
                // Redimensionner l'application
                RedimForm();

                step = "7";
                // BeginInvoke queues the delegate on the form's message loop, so it runs after
                // OnLoad has returned and after the messages already queued. Its step assignments
                // therefore happen after this try block has finished.
                BeginInvoke(new MethodInvoker(() =>
                {
                    step = "8";
                    // L'image est centrée dans le conteneur au début et après chaque changement de zoom
                    CenterPictureBoxInPanel();

                    step = "9";
                    // Mise à jour de la zone de dessin
                    FullRefresh("OnLoad", true);

                    // ReSharper disable once RedundantAssignment
                    step = "10"; // don't remove HACK to get Editor centered on desk in all cases...
                    FullRefresh("OnLoad", true); // HACK to get Editor centered on desk in all cases ...
                }));

                // The panel is only hidden here when the setting is off; when it is on, the panel
                // keeps the visibility it already has.
                step = "11";
                // Ne pas afficher les propriétés sélectionnées
                if (!App.Instance.Settings.EditorShowProperties)
                {
                    step = "12";
                    SetPropertiesVisible(App.Instance.Settings.EditorShowProperties);
                }

                step = "13";
                // Records an editor load event with the usage tracker, with an empty label.
                LicenseManager2.Tracker.TrackEvent("Editor", "Load", string.Empty);
                step = "14";
                // base.OnLoad raises the Load event, so handlers attached to it see the form with
                // colours, toolbar and size already set.
                base.OnLoad(e);
            }
            catch (Exception ex)
            {
                // The exception is logged and reported with the last step reached, and the form
                // keeps loading without rethrowing.
                logger.Exception(nameof(OnLoad), ex);
                ExceptionReportForm.ShowException(this, ex, $"{nameof(ImageEditorForm)}.{nameof(OnLoad)}", "step" + step, false);
            }
        }

        /// <summary>
        /// Méthode appelée lors d'une action sur une touche du clavier
        /// </summary>
        /// <param name="keyData">Touche actionnée</param>
        /// <returns>True si la touche a été détectée, false si la touche action dans ce formulaire</returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            try
            {
                // Returning false leaves keys such as Tab or Enter to the focused text field in a
                // property panel instead of letting the form use them to move focus.
                if (propertiesTopUserControl.HasTextFocus() || propertiesBottomUserControl.HasTextFocus())
                {
                    return false;
                }

                return base.ProcessDialogKey(keyData);
            }
            catch (Exception ex)
            {
                logger.Exception(nameof(ProcessDialogKey), ex);
                ExceptionReportForm.ShowException(this, ex, $"{nameof(ImageEditorForm)}.{nameof(ProcessDialogKey)}");
                return false;
            }
        }

        /// <summary>
        /// Méthode appelée lors d'une action sur une combinaison de touches du clavier
        /// </summary>
        /// <param name="msg">Message Windows</param>
        /// <param name="keyData">Touche actionnée</param>
        /// <returns>True si la touche a été détectée, false si la touche action dans ce formulaire</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            string step = "1";
            try
            {
                // While a rubber band is being drawn, drawings are dragged or drawing mode is on,
                // every key is swallowed by returning true. Only Escape has an effect: it clears
                // the band and cancels the move.
                if (isImageSelecting || dragElements != null || isDrawingMode)
                {
                    if (keyData == Keys.Escape)
                    {
                        ClearRubberBand();
                        CancelMoveSelection();
                        if (isDrawingMode)
                        {
                            UpdateCursor();
                        }
                    }

                    return true;
                }

                // These shortcuts are checked before anything depends on the selection, so they
                // work with no drawing selected, one or several.
                switch (keyData)
                {
                    // Ctrl+A
                    case Keys.A | Keys.Control:
                        // When a drawing asks to keep shortcuts (PreventParentShortcuts) or a
                        // property text field has focus, Ctrl+A goes on to base handling so the
                        // control receives it.
                        if ((activeContainer?.PreventParentShortcuts ?? false) ||
                            propertiesTopUserControl.HasTextFocus() || propertiesBottomUserControl.HasTextFocus())
                        {
                            return base.ProcessCmdKey(ref msg, keyData);
                        }

                        ResetEditMode();
                        return true;
                    // F1 : afficher l'aide
                    case Keys.F1:
                        step = "1";
                        logger.StartMethod(nameof(ProcessCmdKey), "Shortcut for ShowHelp", true);
                        global::SettingsForms.AboutBox.ShowHelp(this);
                        return true;
                    // F3 : éditer le titre
                    case Keys.F3:
                        step = "2";
                        // F3 toggles between two uses: it starts editing the title when the top
                        // panel is shown, and otherwise only shows the panels.
                        if (propertiesTopUserControl.Visible)
                        {
                            logger.StartMethod(nameof(ProcessCmdKey), "Shortcut for BeginEditTitle", true);
                            propertiesTopUserControl.BeginEditTitle();
                        }
                        else
                        {
                            logger.StartMethod(nameof(ProcessCmdKey), "Shortcut for ShowPropertiesUserControl true", true);
                            SetPropertiesVisible(true);
                        }

                        return true;
                    // Ctrl+F3 : masquer les propriétés
                    case Keys.F3 | Keys.Control:
                        step = "3";
                        logger.StartMethod(nameof(ProcessCmdKey), "Shortcut for ShowPropertiesUserControl false", true);
                        SetPropertiesVisible(false);
                        return true;
                    // Shift+F3 : afficher la fenêtre des propriétés
                    case Keys.F3 | Keys.Shift:
                        step = "4";
                        logger.StartMethod(nameof(ProcessCmdKey), "Shortcut for ShowPropertiesWindowToolStripMenuItem_Click", true);
                        // The menu handler is called directly with the form as sender, so the
                        // shortcut and the menu item run the same code.
                        ShowPropertiesWindowToolStripMenuItem_Click(this, EventArgs.Empty);
                        return true;
                    // Ctrl+S : Enregistrer une copie
                    case Keys.S | Keys.Control:
                        step = "21";
                        logger.StartMethod(nameof(ProcessCmdKey), "Shortcut for btnSaveCopyExit", true);
                        // PerformClick runs the button's own Click handler, so Ctrl+S behaves
                        // exactly like clicking the save-copy button.
                        btnSaveCopyExit.PerformClick();
                        return true;
                    // Ctrl+Z
                    case Keys.Z | Keys.Control:
                        step = "21";
                        logger.StartMethod(nameof(ProcessCmdKey), "Shortcut for UndoLastAction", true);
                        UndoLastAction();
                        return true;
                    // Ctrl+Y
                    case Keys.Y | Keys.Control:
                        step = "22";
                        logger.StartMethod(nameof(ProcessCmdKey), "Shortcut for RedoLastAction", true);
                        RedoLastAction();
                        return true;
                    // Ctrl+0 : zoom 100 %
                    case Keys.D0 | Keys.Control:
                        step = "23";
                        logger.StartMethod(nameof(ProcessCmdKey), "Shortcut for Zoom100", true);
                        // Only the trackbar value is set here; the zoom itself follows from
                        // whatever the trackbar's value change triggers.
                        trkZoom.Value = 100;
                        return true;
                    default:
                        // Plusieurs éléments sélectionnés
                        if (visibleElements.Count > 1)
                        {
                            if (propertiesTopUserControl.HasTextFocus() || propertiesBottomUserControl.HasTextFocus())
                            {
                                return base.ProcessCmdKey(ref msg, keyData);
                            }

                            if (keyData == Keys.Delete || keyData == Keys.Back)
                            {
                                DeleteSelectedElements();
                                return true;
                            }

                            if (keyData == Keys.Escape)
                            {
                                SetSelectedElement(null);
                                return true;
                            }

                            // Only clipboard errors that IsClipboardLockedError accepts are
                            // handled here; any other exception reaches the outer catch.
                            if (keyData == (Keys.C | Keys.Control))
                            {
                                try
                                {
                                    CopySelectedElements();
                                }
                                catch (System.Runtime.InteropServices.ExternalException ex)
                                    when (IsClipboardLockedError(ex))
                                {
                                    HandleClipboardError(ex, "ProcessCmdKey.CopySelectedElement");
                                }

                                return true;
                            }

                            if (keyData == (Keys.X | Keys.Control))
                            {
                                try
                                {
                                    CutSelectedElements();
                                }
                                catch (System.Runtime.InteropServices.ExternalException ex)
                                    when (IsClipboardLockedError(ex))
                                {
                                    HandleClipboardError(ex, "ProcessCmdKey.CutSelectedElement");
                                }

                                return true;
                            }

                            if (keyData == (Keys.V | Keys.Control))
                            {
                                Paste();
                                return true;
                            }

                            // Masking with KeyCode drops the modifier bits, so Shift+Left,
                            // Ctrl+Delete and the like are swallowed below just as the bare keys
                            // are.
                            Keys key = keyData & Keys.KeyCode;
                            switch (key)
                            {
                                case Keys.Left:
                                case Keys.Right:
                                case Keys.Up:
                                case Keys.Down:
                                case Keys.Delete:
                                case Keys.Back:
                                    // Arrows, Delete and Backspace do nothing on a
                                    // multi-selection; returning true keeps them from reaching
                                    // other controls.
                                    return true;
                                default:
                                    return base.ProcessCmdKey(ref msg, keyData);
                            }
                        }

                        // Sinon on gère les raccourcis de changement
                        if (activeContainer == null)
                        {
                            // No single drawing is active, so the keys act on tools and images.
                            step = "7";
                            // Any key without Shift or Alt first ends the drawing, crop, cut-out
                            // and image-selection modes, before the switch below decides whether
                            // the key itself does anything. Shift alone also passes this check as
                            // a modifier flag.
                            if (!keyData.HasFlag(Keys.Shift) && !keyData.HasFlag(Keys.ShiftKey) &&
                                !keyData.HasFlag(Keys.Alt))
                            {
                                StopDrawingMode();
                                StopCroppingMode();
                                StopCutOutMode();
                                StopImageSelection();
                            }

                            step = "8";
                            switch (keyData)
                            {
                                // Escape : couper le mode dessin ou recadrage
                                case Keys.Escape:
                                    // Escape ends all the modes, whatever the focus. It is
                                    // consumed only when no property text field has focus;
                                    // otherwise the break leads to return false so the text field
                                    // can act on it.
                                    logger.StartMethod($"{nameof(ProcessCmdKey)}", "Shortcut for releasing the current tool", true);
                                    StopDrawingMode();
                                    StopCroppingMode();
                                    StopCutOutMode();
                                    StopImageSelection();
                                    // release the current tool
                                    if (!propertiesTopUserControl.HasTextFocus() && !propertiesBottomUserControl.HasTextFocus())
                                    {
                                        return true; // Pas de touche Escape supplémentaires dans les autres contrôles
                                    }

                                    break;
                                // PageUp, Ctrl+Shift+Left, Ctrl+Alt+PageUp
                                case Keys.Prior:
                                case Keys.Left | Keys.Shift | Keys.Control:
                                case Keys.Prior | Keys.Control | Keys.Alt:
                                    // Only the top property panel's text focus is checked here, so
                                    // typing in the bottom panel does not block PageUp. When the
                                    // top panel has focus, the break leads to return false.
                                    logger.StartMethod($"{nameof(ProcessCmdKey)}", "Shortcut for BtnPreviousImage_Click", true);
                                    // Image précédente
                                    if (!propertiesTopUserControl.HasTextFocus())
                                    {
                                        BtnPreviousImage_Click(this, EventArgs.Empty);
                                        return true;
                                    }

                                    break;
                                // PageDown, Ctrl+Shift+Right, Ctrl+Alt+PageDown
                                case Keys.Next:
                                case Keys.Right | Keys.Shift | Keys.Control:
                                case Keys.Next | Keys.Control | Keys.Alt:
                                    logger.StartMethod($"{nameof(ProcessCmdKey)}", "Shortcut for BtnNextImage_Click", true);
                                    // Image suivante
                                    if (!propertiesTopUserControl.HasTextFocus())
                                    {
                                        BtnNextImage_Click(this, EventArgs.Empty);
                                        return true;
                                    }

                                    break;
                                // Ctrl+Delete
                                case Keys.Delete | Keys.Control:
                                    logger.StartMethod($"{nameof(ProcessCmdKey)}", "Shortcut for BtnDelete_Click", true);
                                    if (!propertiesTopUserControl.HasTextFocus())
                                    {
                                        BtnDelete_Click(this, EventArgs.Empty);
                                        return true;
                                    }

                                    break;
                                // F11 : Maximiser / restaurer
                                case Keys.F11:
                                    logger.StartMethod($"{nameof(ProcessCmdKey)}", "Shortcut for BtnFullScreen_Click", true);
                                    BtnFullScreen_Click(this, EventArgs.Empty);
                                    return true;
                                // Ctrl+O : Ouvrir
                                case Keys.O | Keys.Control:
                                    logger.StartMethod($"{nameof(ProcessCmdKey)}", "Shortcut for BtnOpen_Click", true);
                                    BtnOpen_Click(this, EventArgs.Empty);
                                    return true;
                                // Alt+R : Recadrer
                                case Keys.R | Keys.Alt:
                                    logger.StartMethod($"{nameof(ProcessCmdKey)}", "Shortcut for btnCrop", true);
                                    btnCrop.PerformClick();
                                    return true;
                                // Ctrl+R : Rotation (90° vers la gauche)
                                case Keys.R | Keys.Control:
                                    logger.StartMethod($"{nameof(ProcessCmdKey)}", "Shortcut for Rotate", true);
                                    Rotate(false);
                                    return true;
                            }

                            // Keys that match no tool shortcut return false without calling base,
                            // so no shortcut processing is done for them and the key goes on to
                            // normal handling.
                            return false;
                        }
                        // ReSharper disable once InvertIf
                        else if (keyData == Keys.Escape)
                        {
                            // Escape with an active drawing ends cropping, cut-out and image
                            // selection, then deselects the drawing.
                            step = "9";
                            logger.StartMethod("Shortcut Escape");
                            StopCroppingMode();
                            StopCutOutMode();
                            StopImageSelection();
                            // ne pas sortir de l'édition de texte pour un escape, cela sortirait de l'édition alors que le texte n'est pas supprimé
                            // mais seulement dans la boîte de texte
                            TextContainer textContainer = activeContainer as TextContainer;
                            // A text drawing whose text box is shown keeps drawing mode, so Escape
                            // does not leave text editing. It still removes the selection below.
                            if (textContainer == null || !textContainer.TextBoxVisible)
                            {
                                StopDrawingMode();
                            }

                            SetSelectedElement(null);
                            return true;
                        }

                        step = "10";
                        // From here on keys edit the active drawing, so a drawing that keeps its
                        // own shortcuts, or a focused property field, gets the key through base
                        // handling instead.
                        if (activeContainer.PreventParentShortcuts || propertiesTopUserControl.HasTextFocus() || propertiesBottomUserControl.HasTextFocus())
                        {
                            return base.ProcessCmdKey(ref msg, keyData);
                        }

                        step = "11";
                        switch (keyData)
                        {
                            // Left
                            case Keys.Left:
                                // An arrow moves the active drawing by 1 pixel, or by 10 with
                                // Shift. The canvas is updated without a full rebuild, and
                                // drawableCtrl is invalidated so the new position is painted.
                                step = "12";
                                activeContainer.Translate(-1, 0);
                                UpdateCanvas(false, false);
                                drawableCtrl.Invalidate();
                                return true;
                            // Shift+Left
                            case Keys.Left | Keys.Shift:
                                step = "13";
                                activeContainer.Translate(-10, 0);
                                UpdateCanvas(false, false);
                                drawableCtrl.Invalidate();
                                return true;
                            // Up
                            case Keys.Up:
                                step = "14";
                                activeContainer.Translate(0, -1);
                                UpdateCanvas(false, false);
                                drawableCtrl.Invalidate();
                                return true;
                            // Shift+Up
                            case Keys.Up | Keys.Shift:
                                step = "15";
                                activeContainer.Translate(0, -10);
                                UpdateCanvas(false, false);
                                drawableCtrl.Invalidate();
                                return true;
                            // Right
                            case Keys.Right:
                                step = "16";
                                activeContainer.Translate(1, 0);
                                UpdateCanvas(false, false);
                                drawableCtrl.Invalidate();
                                return true;
                            // Shift+Right
                            case Keys.Right | Keys.Shift:
                                step = "17";
                                activeContainer.Translate(10, 0);
                                UpdateCanvas(false, false);
                                drawableCtrl.Invalidate();
                                return true;
                            // Down
                            case Keys.Down:
                                step = "18";
                                activeContainer.Translate(0, 1);
                                UpdateCanvas(false, false);
                                drawableCtrl.Invalidate();
                                return true;
                            // Shift+Down
                            case Keys.Down | Keys.Shift:
                                step = "19";
                                activeContainer.Translate(0, 10);
                                UpdateCanvas(false, false);
                                drawableCtrl.Invalidate();
                                return true;
                            // Delete, Back : supprimer l'élément de dessin sélectionné
                            case Keys.Delete:
                            case Keys.Back:
                                // Delete and Backspace remove the selection even with a single
                                // drawing, through the same method as the multi-selection path.
                                step = "20";
                                logger.StartMethod($"{nameof(ProcessCmdKey)}", "Shortcut for DeleteSelectedElement", true);
                                DeleteSelectedElements();
                                return true;
                        }

                        // Unmatched keys with an active drawing leave the switch and reach
                        // base.ProcessCmdKey at the end of the method.
                        break;
                }
            }
            catch (Exception ex)
            {
                // The step is reported with the exception; the key then still goes on to base
                // handling below.
                logger.Exception(nameof(ProcessCmdKey), ex);
                ExceptionReportForm.ShowException(this, ex, $"{nameof(ImageEditorForm)}.{nameof(ProcessCmdKey)}", "step" + step, false);
            }

            // This point is reached after an exception or through a break, and base handling
            // decides whether the key is consumed.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Override the Scale (called at startup or by the Windows EditionMode)
        /// </summary>
        /// <param name="factor">Factor</param>
        /// <param name="specified">Specified parameter</param>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            try
            {
                // Context-menu icon sizes are multiplied by the factor only on calls that scale
                // the width. Each call multiplies the current size, so 16x16 at factor 1.5 becomes
                // 24x24, and a second call at 1.5 would give 36x36. The int cast truncates
                // fractions.
                if (contextMenuUndo != null && specified.HasFlag(BoundsSpecified.Width))
                {
                    contextMenuTools.ImageScalingSize = new Size(
                        (int)(contextMenuTools.ImageScalingSize.Width * factor.Width),
                        (int)(contextMenuTools.ImageScalingSize.Height * factor.Height));

                    contextMenuUndo.ImageScalingSize = new Size(
                        (int)(contextMenuUndo.ImageScalingSize.Width * factor.Width),
                        (int)(contextMenuUndo.ImageScalingSize.Height * factor.Height));

                    contextMenuSelection.ImageScalingSize = new Size(
                        (int)(contextMenuSelection.ImageScalingSize.Width * factor.Width),
                        (int)(contextMenuSelection.ImageScalingSize.Height * factor.Height));
                    
                    contextMenuCopy.ImageScalingSize = new Size(
                        (int)(contextMenuCopy.ImageScalingSize.Width * factor.Width),
                        (int)(contextMenuCopy.ImageScalingSize.Height * factor.Height));
                }

                // The base class then scales the form's controls; this is reached even when the
                // menus were skipped.
                base.ScaleControl(factor, specified);

            }
            catch (Exception e)
            {
                // Scaling errors are only logged, so a failure here leaves the form shown with
                // whatever sizes were reached.
                logger.Exception(nameof(ScaleControl), e);
            }
        }

        /// <summary>
        /// Appelée lorsque la capture de la souris change
        /// </summary>
        /// <param name="e">Evènements EvenementArgs</param>
        protected override void OnMouseCaptureChanged(EventArgs e)
        {
            base.OnMouseCaptureChanged(e);
            // Any change of mouse capture, including losing it to another window, ends the drag,
            // so no drag stays active without further mouse messages.
            isDragging = false;
        }

        /// <summary>
        /// Indiquer si un élément fait office de caviardage.
        /// Sont considérés comme tels : les rectangles, ellipses et polygones ayant un remplissage floutant ou un remplissage coloré.
        /// </summary>
        /// <param name="drawableContainer"></param>
        /// <returns>True si l'élément fait office de caviardage</returns>
        private static bool IsFilled(DrawableContainer drawableContainer)
        {
            // Only rectangles, ellipses and polygons can count; null and every other drawing type
            // give false.
            if (drawableContainer != null &&
                (drawableContainer.ContainerType == DrawableContainerType.Rectangle ||
                 drawableContainer.ContainerType == DrawableContainerType.Ellipse ||
                 drawableContainer.ContainerType == DrawableContainerType.Polygon))
            {
                DrawableSettings drawableSettings = drawableContainer.DrawSettings;
                // Either filling above 0.5 is enough; a value of exactly 0.5 does not count.
                if (drawableSettings.BlurFilling > 0.5 ||
                    drawableSettings.Filling > 0.5)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Widens a row of toolbar buttons, given from left to right, so each fits its icon or
        /// text, while keeping the row's outer edges and the gaps between buttons. An empty array
        /// measures nothing and returns at the first check. When the row is too narrow even for the
        /// needed widths, the buttons are left unchanged and a warning is logged.
        /// </summary>
        private void FitButtonsToText(params XButton[] buttons)
        {
            try
            {
                const float bigIconSpaceNoScale = 8.0f;
                // Padding is given at 100 % scaling and rounded up after scaling: at a scale
                // factor of 1.5, 8 becomes 12 and 17 becomes 26 (25.5 rounded up).
                int bigIconSpace = (int)Math.Ceiling(bigIconSpaceNoScale * XForm.ScaleFactor.Width);
                const float bigDropDownSpaceNoScale = 17.0f;
                int bigDropDownSpace = (int)Math.Ceiling(bigDropDownSpaceNoScale * XForm.ScaleFactor.Width);
                int[] tsButtons = new int[buttons.Length];
                bool trimButtonNeeded = false;
                // first determine what space is needed
                using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
                using (StringFormat stringFormat = new StringFormat
                       {
                           HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show
                       })
                {
                    // Text is measured on a screen Graphics with HotkeyPrefix.Show, so a mnemonic
                    // ampersand is not counted as a visible character.
                    for (int i = 0; i < buttons.Length; i++)
                    {
                        XButton button = buttons[i];
                        int iconWidth = button.Image == null ? 0 : (int)Math.Ceiling(button.Image.Width * XForm.ScaleFactor.Width);
                        int textWidth = (int)Math.Ceiling(graphics.MeasureString(button.Text, button.Font, int.MaxValue, stringFormat).Width);
                        // The needed width is the larger of icon and text, plus padding, plus
                        // extra room when the button has a drop-down menu. A single button wider
                        // than it is now sets trimButtonNeeded.
                        tsButtons[i] = Math.Max(iconWidth, textWidth) + bigIconSpace + (button.DropDownMenuStrip != null ? bigDropDownSpace : 0);
                        trimButtonNeeded |= tsButtons[i] > button.Width;
                    }
                }
                // no change needed
                if (!trimButtonNeeded)
                {
                    // Every button already fits, so the layout is left untouched.
                    return;
                }
                // need to determine layout : gaps between buttons
                int[] tsGaps = new int[buttons.Length];
                // tsGaps[0] stays 0; each later entry is the space between a button and the one
                // before it, and that space is kept when the buttons are placed again.
                for (int i = 1; i < buttons.Length; i++)
                {
                    tsGaps[i] = buttons[i].Left - buttons[i - 1].Right;
                }

                int wantedLeft = buttons[0].Left;
                // The space for the buttons themselves is the row's full span, from the first left
                // edge to the last right edge, minus all gaps.
                int availableWidth = buttons[buttons.Length - 1].Right - wantedLeft - tsGaps.Sum();
                int extraWidth = availableWidth - tsButtons.Sum();
                // A negative extra width means the row cannot hold the needed widths, so nothing
                // is moved.
                if (extraWidth < 0)
                {
                    // cannot compute even with the original width
                    logger.Warn(nameof(FitButtonsToText), 1, "available",  availableWidth, "needed", tsButtons.Sum());
                    return;
                }
                // distribute extraWidth between all buttons
                int wantedRight = wantedLeft;
                for (int i = 0; i < buttons.Length; i++)
                {
                    // The extra width is split evenly, and the remainder goes one pixel each to
                    // the first buttons: 10 pixels over 3 buttons gives shares of 4, 3 and 3.
                    int share = extraWidth / buttons.Length + (i < extraWidth % buttons.Length ? 1 : 0);

                    // wantedRight runs along the row, first past the gap and then past the new
                    // width, so the buttons are laid out left to right without overlap.
                    wantedRight += tsGaps[i];
                    // Only X and width change; each button keeps its Top and Height.
                    buttons[i].SetBounds(wantedRight, buttons[i].Top, tsButtons[i] + share, buttons[i].Height);
                    wantedRight += tsButtons[i] + share;
                }
            }
            catch (Exception e)
            {
                // Errors, such as a missing font or image, are only logged, leaving the buttons as
                // far as they were placed.
                logger.Exception(nameof(FitButtonsToText), e);
            }
        }
    }
}
