/*
 * Keeps the vertex rows in m_rows in vertex order. Each row's controls copy the size and text of
 * the placeholders. LayoutRows places every row at the placeholder positions, shifted by (index −
 * scroll value) × row height. Initialize must run before any vertex is added, because InsertVertex
 * and LayoutRows read the placeholder and scroll bar fields. Adding, deleting and scrolling all
 * end in LayoutRows, and GetVertices reads the points back in row order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GeomProxy;

namespace Edit
{
    /// <summary>
    /// The polygon's vertex list: one row per vertex ("Vtx n:", the point, a delete and an add
    /// button), laid out from the hidden placeholder controls the designer puts in the panel, with
    /// the placeholder scroll bar shown when the rows do not fit.
    /// </summary>
    class PolygonEditPanel : Panel
    {
        /// <summary>
        /// Groups one vertex's four controls so they are created, moved, shown and removed
        /// together.
        /// </summary>
        private class VertexRow
        {
            public Label label;
            public Point3dTextBox point;
            public Button delete;
            public Button add;
        }

        private Label m_lblPlaceholder;
        private Point3dTextBox m_tbPlaceholder;
        private Button m_btnAddPlaceholder;
        private Button m_btnDeletePlaceholder;
        private VScrollBar m_scroll;
        private List<VertexRow> m_rows = new List<VertexRow>();
        /// <summary>
        /// Vertical distance in pixels between consecutive rows.
        /// </summary>
        private int m_rowHeight = 24;

        /// <summary>
        /// Takes the placeholder controls; call once, after the designer has filled the panel.
        /// </summary>
        public void Initialize()
        {
            // Point3dTextBox is tested before Label. A button whose text is "+" becomes the add
            // placeholder and any other button becomes the delete one. If a kind appears more than
            // once, the last one found is kept.
            foreach (Control control in this.Controls)
            {
                if (control is VScrollBar)
                {
                    m_scroll = (VScrollBar)control;
                }
                else if (control is Point3dTextBox)
                {
                    m_tbPlaceholder = (Point3dTextBox)control;
                }
                else if (control is Label)
                {
                    m_lblPlaceholder = (Label)control;
                }
                else if (control is Button && control.Text == "+")
                {
                    m_btnAddPlaceholder = (Button)control;
                }
                else if (control is Button)
                {
                    m_btnDeletePlaceholder = (Button)control;
                }
            }
            m_scroll.Scroll += new ScrollEventHandler(OnScroll);
        }

        public void AddVervex(Point3d vertex)
        {
            // Appends after the last row.
            InsertVertex(m_rows.Count, vertex);
        }

        public Point3dList GetVertices()
        {
            Point3dList vertices = new Point3dList();
            foreach (VertexRow row in m_rows)
            {
                vertices.Add(row.point.Point);
            }
            return vertices;
        }

        private void InsertVertex(int index, Point3d vertex)
        {
            VertexRow row = new VertexRow();
            row.label = new Label();
            row.label.Size = m_lblPlaceholder.Size;
            row.point = new Point3dTextBox();
            row.point.Size = m_tbPlaceholder.Size;
            // Rows start read-only, so each point is edited through Point3dTextBox's click-to-edit
            // cycle.
            row.point.ReadOnly = true;
            row.point.Cursor = m_tbPlaceholder.Cursor;
            row.point.TextAlign = m_tbPlaceholder.TextAlign;
            row.point.Point = vertex;
            row.delete = NewButton(m_btnDeletePlaceholder, 1);
            // The row's index is looked up at click time, because inserts and deletes above it
            // shift its position.
            row.delete.Click += delegate { DeleteVertex(m_rows.IndexOf(row)); };
            row.add = NewButton(m_btnAddPlaceholder, 0);
            // Inserts directly below this row, copying its current point. Clicking + on Vtx 2 of 3
            // inserts at index 2, and the old Vtx 3 becomes Vtx 4.
            row.add.Click += delegate { InsertVertex(m_rows.IndexOf(row) + 1, row.point.Point); };
            this.Controls.AddRange(new Control[] { row.label, row.point, row.delete, row.add });
            m_rows.Insert(index, row);
            LayoutRows();
        }

        /// <summary>
        /// The button images come from the explorer's polygon image list when it has been built.
        /// </summary>
        private Button NewButton(Button placeholder, int imageIndex)
        {
            Button button = new Button();
            button.Size = placeholder.Size;
            button.Text = placeholder.Text;
            button.UseVisualStyleBackColor = true;
            // The delete button uses image 1 and the add button image 0. Without the image list,
            // the button shows only the placeholder's text.
            if (Explorer.g_EditPolygonPanelImageList != null)
            {
                button.ImageList = Explorer.g_EditPolygonPanelImageList;
                button.ImageIndex = imageIndex;
            }
            return button;
        }

        private void DeleteVertex(int index)
        {
            VertexRow row = m_rows[index];
            m_rows.RemoveAt(index);
            this.Controls.Remove(row.label);
            this.Controls.Remove(row.point);
            this.Controls.Remove(row.delete);
            this.Controls.Remove(row.add);
            LayoutRows();
        }

        private void OnScroll(object sender, ScrollEventArgs e)
        {
            LayoutRows();
        }

        /// <summary>
        /// Places the rows from the scroll position down; rows outside the panel are hidden.
        /// </summary>
        private void LayoutRows()
        {
            // A panel 100 pixels high shows 4 rows. The minimum of 1 covers panels shorter than
            // one row.
            int visibleRows = Math.Max(1, this.Height / m_rowHeight);
            bool scroll = m_rows.Count > visibleRows;
            m_scroll.Visible = scroll;
            m_scroll.Minimum = 0;
            // Maximum = Count − 1 with LargeChange = visibleRows limits the scroll value a user
            // can reach to Count − visibleRows. With 10 rows and 4 visible, the value goes up to
            // 6, showing rows 6–9.
            m_scroll.Maximum = Math.Max(0, m_rows.Count - 1);
            m_scroll.LargeChange = visibleRows;
            // After a delete the value can pass the last full page, so it is clamped. At value 6,
            // deleting two of 10 rows moves it to 4. With no scrolling needed, it resets to 0.
            if (!scroll || m_scroll.Value > m_rows.Count - visibleRows)
            {
                m_scroll.Value = scroll ? m_rows.Count - visibleRows : 0;
            }
            for (int i = 0; i < m_rows.Count; i++)
            {
                VertexRow row = m_rows[i];
                int offset = (i - m_scroll.Value) * m_rowHeight;
                // Rows above the scroll position get a negative offset, and rows past the visible
                // count fall below the panel; both are hidden.
                bool visible = offset >= 0 && i - m_scroll.Value < visibleRows;
                // Labels are renumbered on every layout, so the numbers follow list position after
                // inserts and deletes.
                row.label.Text = "Vtx " + (i + 1) + ":";
                row.label.Location = new Point(m_lblPlaceholder.Left, m_lblPlaceholder.Top + offset);
                row.point.Location = new Point(m_tbPlaceholder.Left, m_tbPlaceholder.Top + offset);
                row.delete.Location = new Point(m_btnDeletePlaceholder.Left, m_btnDeletePlaceholder.Top + offset);
                row.add.Location = new Point(m_btnAddPlaceholder.Left, m_btnAddPlaceholder.Top + offset);
                row.label.Visible = visible;
                row.point.Visible = visible;
                row.delete.Visible = visible;
                row.add.Visible = visible;
            }
        }
    }
}
