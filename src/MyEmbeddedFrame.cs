/*
 * Builds a Windows Forms layout inside an embedded frame made from a Java object: a rich text
 * editor fills the space above a button docked at the bottom.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ObjectOrientedJNI;

namespace CSharpInJava
{
	public class MyEmbeddedFrame : EmbeddedFrame
	{
		private System.Windows.Forms.Panel parentPanel = null;
		private System.Windows.Forms.RichTextBox editor = null;
		private System.Windows.Forms.Button secondButton;

		public MyEmbeddedFrame(JObject o) : base(o)
		{
		}

		protected override void addComponents()
		{
			InitializeComponent();				
		}

		protected void InitializeComponent() 
		{
			this.secondButton = new System.Windows.Forms.Button();
			this.parentPanel  = new System.Windows.Forms.Panel();
			this.editor = new System.Windows.Forms.RichTextBox();
			this.parentPanel.SuspendLayout();
			this.SuspendLayout();

			// 
			// secondButton
			// 
			this.secondButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.secondButton.Location = new System.Drawing.Point(0, 144);
			this.secondButton.Name = "secondButton";
			this.secondButton.Size = new System.Drawing.Size(200, 40);
			this.secondButton.TabIndex = 1;
			this.secondButton.Text = ".NET &Button";
			this.secondButton.Click += new EventHandler(this.secondButton_Click);

			// 
			// parentPanel
			// 
			this.parentPanel.Controls.Add(this.editor);
			this.parentPanel.Controls.Add(this.secondButton);
			this.parentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.parentPanel.Location = new System.Drawing.Point(0, 0);
			this.parentPanel.Name = "parentPanel";
			this.parentPanel.Size = new System.Drawing.Size(200, 184);
			this.parentPanel.TabIndex = 2;

			// 
			// editor
			// 
			this.editor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.editor.Location = new System.Drawing.Point(0, 0);
			this.editor.Name = "editor";
			this.editor.Size = new System.Drawing.Size(200, 144);
			this.editor.TabIndex = 2;
			this.editor.Text = "";

			// 
			// MyEmbeddedFrame
			// 
			this.Controls.Add(parentPanel);
			this.Name = "EmbeddedFrame";
			this.Size = new System.Drawing.Size(200, 184);			
			this.parentPanel.ResumeLayout(false);
			this.ResumeLayout(false);		
		}

		/// <summary>
		/// Shows a modal information message box.
		/// </summary>
		private void secondButton_Click(object sender, EventArgs e)
		{
			MessageBox.Show("You clicked \".NET Button\"", ".NET Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
