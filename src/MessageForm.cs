/*
 * A borderless child window that shows streamed messages in MessageGrid, decoded tagged records in
 * DetailGrid, and a tree of trades grouped by account and exchange with a grid of matching trades.
 * Any thread passes a Request to EnqueueMessage. A background thread started in the constructor
 * takes requests off m_queue one at a time, chooses a handler by Code, and runs the grid-building
 * step on the UI thread through Invoke. The three labels in pnlTitle switch which of three panels
 * fills the window through PopupNews. The title panel and eight thin edge strips share IsDragging
 * and DragStartBounds to move and resize the window by hand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Selvaria;

using C1.Win.C1FlexGrid;

using System.IO;

public sealed partial class MessageForm : PersistentChildForm
{
	/// <summary>
	/// Stores the host, builds the controls, names the tree nodes, creates the grid styles, opens
	/// the shared log writer and starts the consumer thread. The resize strips are added last. They
	/// size themselves from DisplayRectangle, which depends on the layout that InitializeComponent
	/// loads.
	/// </summary>
	public MessageForm(Main host)
	{
		MainHost = host;
		InitializeComponent();
		// Mono reads the Groups tree from the resources without the node names that GroupsClicked
		// finds the nodes by; there each node's name is its text.
		trvwScp.Nodes[0].Name = trvwScp.Nodes[0].Text;
		foreach (TreeNode node in trvwScp.Nodes[0].Nodes)
		{
			node.Name = node.Text;
		}

		// ApplyFontSize replaces its argument with the saved MessageFontSize setting, so 12 is
		// used only if reading that setting throws.
		ApplyFontSize(12);

		// The writer is shared by every instance; a window made again keeps the open file.
		file_ = file_ ?? File.CreateText(Environment.CurrentDirectory + @"\log\" + DateTime.Now.ToString("yyMMdd") + ".txt");

		// ProcessThread never returns. Marking it as a background thread lets the process exit
		// while the thread is still waiting on the queue.
		Thread oThread = new Thread(new ThreadStart(ProcessThread));
		oThread.IsBackground = true;
		oThread.Start();

		InitializeResizeHandles();
	}

	/// <summary>
	/// Can be called from any thread. The request is added under the queue lock, and Pulse wakes
	/// the consumer if it is blocked in Monitor.Wait. Pulse is only valid while the lock is held,
	/// which is why it sits inside the lock block.
	/// </summary>
	public void EnqueueMessage(Request param)
	{
		lock (m_queue)
		{
			m_queue.Enqueue(param);

			Monitor.Pulse(m_queue);
		}
	}

	/// <summary>
	/// Consumer loop for m_queue. It takes one request at a time and calls the handler that matches
	/// its Code: 1 for SCP rows, 2 for a news line built from Arguments, 3 for a ready news text, 4
	/// for a quote, 5 for DQB rows. A request with any other Code is dequeued and dropped. Every
	/// handler blocks on Invoke until the UI thread has finished, so requests are shown one by one
	/// in arrival order.
	/// </summary>
	private void ProcessThread()
	{
		while (true)
		{
			lock (m_queue)
			{
				// Monitor.Wait releases the lock while it sleeps, which lets EnqueueMessage take
				// the lock. The while loop checks the count again after each wakeup, so the thread
				// never leaves with an empty queue.
				while (m_queue.Count == 0)
				{
					Monitor.Wait(m_queue);
				}
			}

			if (m_queue.Count > 0)
			{
				try
				{
					Request qobj;

					lock (m_queue)
					{
						qobj = m_queue.Dequeue();
					}

					if (qobj.Code == 1)
					{
						DisplayDataForSCP(qobj.Arguments, qobj.Argument);
					}
					if (qobj.Code == 2)
					{
						DisplayDataForNews(qobj.Arguments, qobj.Argument);
					}
					if (qobj.Code == 3)
					{
						DisplayDataForNews(qobj.Argument);
					}
					if (qobj.Code == 4)
					{
						DisplayDataForQuote(qobj);
					}
					if (qobj.Code == 5)
					{
						DisplayDataForDQB(qobj.Arguments, qobj.Argument);
					}
				}
				catch (Exception ex)
				{
					// A failure in any handler, including an Invoke that throws, is logged under
					// "Callback" and the loop moves on to the next request.
					Main.Logger.WriteEntry("Callback", ex.ToString());
				}

				// Waits at least 2 ms after each request before checking the queue again.
				Thread.Sleep(2);
			}
		}
	}

	/// <summary>
	/// Runs SortDataForScanner with the whole request on the UI thread. Any exception from Invoke
	/// is swallowed, such as the one raised when the window handle does not exist yet or has been
	/// destroyed.
	/// </summary>
	private void DisplayDataForQuote(Request value)
	{
		MethodInvoker x = new MethodInvoker(delegate
		{
			SortDataForScanner(value);
		});

		try { Invoke(x); }
		catch {; }
	}

	/// <summary>
	/// Creates the row for a new message. When the MessageScrollup setting is on, the row goes in
	/// at index 0; otherwise it is appended at the bottom. m_NewsLength ends up as 1 in the first
	/// case and as the new row count in the second. For example, appending to a 4-row grid sets it
	/// to 5 and moves the cursor to row 4. The cursor only follows the new row while alwaysOnTop is
	/// false.
	/// </summary>
	private Row GetRow()
	{
		Row row;
		if (Selvaria.Properties.Settings.Default.MessageScrollup)
		{
			row = MessageGrid.Rows.Insert(0);
			m_NewsLength = 1;

			if (!alwaysOnTop)
			{
				MessageGrid.Row = 0;
			}
		}
		else
		{
			row = MessageGrid.Rows.Add();
			m_NewsLength = MessageGrid.Rows.Count;

			if (!alwaysOnTop)
			{
				MessageGrid.Row = MessageGrid.Rows.Count - 1;
			}
		}

		return row;
	}

	/// <summary>
	/// Hands a finished news text to AddNewsExecute on the UI thread. Invoke failures are ignored.
	/// </summary>
	private void DisplayDataForNews(string inputData)
	{
		MethodInvoker x = new MethodInvoker(delegate
		{
			AddNewsExecute(inputData);
		});

		try { Invoke(x); }
		catch {; }
	}

	/// <summary>
	/// Turns a change notice into a news line, but only when the MessageShowCaps setting is on.
	/// data[0] equal to "M" gives "New"; any other value gives "Del". data[1] is split on '|': the
	/// first part, trimmed, is looked up through GetMapNameColor, and the second part goes inside
	/// the brackets. For example, {"M", " AB |42"} becomes "&lt;name of AB&gt; is now offering
	/// Spectrum [42] as New". Any exception drops the message silently.
	/// </summary>
	private void DisplayDataForNews(string[] data, string source)
	{
		try
		{
			if (Selvaria.Properties.Settings.Default.MessageShowCaps)
			{
				string type;

				if (data[0] == "M")
				{
					type = "New";
				}
				else
				{
					type = "Del";
				}

				string[] details = data[1].Split('|');
				details[0] = details[0].Trim();

				string friendName;
				string color;
				MainHost.GetMapNameColor(details[0], out color, out friendName);

				// This delegate already runs on the UI thread. When a control's own thread calls
				// Invoke, the delegate runs right away, so the nested call does not deadlock.
				MethodInvoker x = new MethodInvoker(delegate
				{
					DisplayDataForNews(friendName + " is now offering Spectrum [" + details[1] + "] as " + type);
				});

				Invoke(x);
			}
		}
		catch {; }
	}

	/// <summary>
	/// Passes the fields to AddDataDQB on the UI thread. There is no local catch, so a failed
	/// Invoke reaches ProcessThread, which logs it.
	/// </summary>
	private void DisplayDataForDQB(string[] data, string source)
	{
		MethodInvoker x = new MethodInvoker(delegate
		{
			AddDataDQB(data);
		});

		Invoke(x);
	}

	/// <summary>
	/// Filters SCP messages on the worker thread, so only the ones that survive are marshalled to
	/// the UI. leftData must have at least 15 elements. A shorter array throws here and the
	/// exception is logged by ProcessThread.
	/// </summary>
	private void DisplayDataForSCP(string[] leftData, string rightData)
	{
		// With chkRemoveAllHMsg on, a message is dropped when field 11 begins with any of the four
		// hstatement prefixes.
		if (Selvaria.Properties.Settings.Default.chkRemoveAllHMsg)
		{
			if (leftData[11].StartsWith(FIXCPropertyFileStrings.hstatement_chgnbr) || leftData[11].StartsWith(FIXCPropertyFileStrings.hstatement_user_comment) || leftData[11].StartsWith(FIXCPropertyFileStrings.hstatement_user_query) || leftData[11].StartsWith(FIXCPropertyFileStrings.hstatement_user_closed))
			{
				return;
			}
		}

		// With chkRemoveHChgMsg on, only the chgnbr kind is dropped, and only when field 14 does
		// not contain spectrum_term.
		if (!leftData[14].Contains(FIXCPropertyFileStrings.spectrum_term) && Selvaria.Properties.Settings.Default.chkRemoveHChgMsg)
		{
			if (leftData[11].StartsWith(FIXCPropertyFileStrings.hstatement_chgnbr))
			{
				return;
			}
		}

		MethodInvoker x = new MethodInvoker(delegate
		{
			AddDataSCP(leftData, rightData);
		});

		Invoke(x);
	}

	/// <summary>
	/// Decodes one tagged record and adds it to the top of DetailGrid. The result is a header row,
	/// an account row, one merged row for each remaining non-trivial field, and a grey separator
	/// row. Each call pushes earlier records further down. Any missing key, missing field or
	/// malformed pair throws and is silently caught, which can leave a record partly inserted.
	/// Holding DetailGrid's monitor stops callers that lock the same grid from interleaving their
	/// inserts.
	/// </summary>
	public void AppendDetailRows(string tag)
	{
        SortedList<string, string> tagList = new SortedList<string, string>();

        lock (DetailGrid)
        {
        // Removes any subtotal rows before new rows are inserted by index.
        DetailGrid.Subtotal(AggregateEnum.Clear);

        try
        {
            // fields[1] holds the compressed payload and fields[2] holds the unread count. A count
            // that does not parse becomes 0.
            string[] fields = tag.Split('|');
            string data = GzipStringCodec.Decompress(fields[1]);
            // Drops the first and last character of the decompressed text before it is split into
            // pairs.
            data = data.Substring(1, data.Length - 2);
            int unreadItems;
            int.TryParse(fields[2], out unreadItems);

            string[] sc_array = data.Replace("u003d", "=").Split(new string[] { FIXCPropertyFileStrings.tag_separator }, StringSplitOptions.None);
            string[,] data_grid = new string[sc_array.Length, 2];
            bool recover = false;

            for (int i = 0; i < sc_array.Length; i++)
            {
                // Each pair is split into key and value with quote characters removed. A pair with
                // no separator makes itemArray[1] throw, and the whole record is abandoned.
                // Duplicate keys keep their last value in tagList.
                string[] itemArray = sc_array[i].Split(new string[] { FIXCPropertyFileStrings.equal_character }, StringSplitOptions.None);
                itemArray[0] = itemArray[0].Replace(FIXCPropertyFileStrings.squote_character, string.Empty);
                itemArray[1] = itemArray[1].Replace(FIXCPropertyFileStrings.squote_character, string.Empty);
                data_grid[i, 0] = itemArray[0];
                data_grid[i, 1] = itemArray[1];
                tagList[itemArray[0]] = itemArray[1];
                if (itemArray[0] ==  ReverseFieldString.stmt_msgtype)
                {
                    // Only the stmt_msgtype pair decides whether the record is passed to a new
                    // Trade through AddLCRecover.
                    recover = (itemArray[1] == FIXCPropertyFileStrings.lc_recover);
                }
            }

            string col1 = tagList[ReverseFieldString.stmt_branch];
            string col0 = FIXCPropertyFileStrings.null_string + tagList[ReverseFieldString.stmt_account].Trim();

            if (recover)
            {
                Trade frm = new Trade();
                frm.AddLCRecover(data_grid);
            }

            // For hs_msgtype records, the remark text, its time and its date are formatted into
            // stmt_vie. A ticket and user id line is added only when both keys are present.
            // Because stmt_vie is not in the skip list below, it appears as its own detail row.
            if (tagList[ReverseFieldString.stmt_msgtype].StartsWith(FIXCPropertyFileStrings.hs_msgtype))
            {
                string trader_remarks = string.Format(FIXCPropertyFileStrings.traders_remark, tagList[ReverseFieldString.stmt_remark], tagList[ReverseFieldString.stmt_remark_time], tagList[ReverseFieldString.stmt_remark_date]);

                if (tagList.ContainsKey(ReverseFieldString.stmt_ticket) && tagList.ContainsKey(ReverseFieldString.stmt_userid))
                {
                    trader_remarks = string.Format("{0}\r\nTicket:{1}|UserID:{2}", trader_remarks, tagList[ReverseFieldString.stmt_ticket], tagList[ReverseFieldString.stmt_userid]);
                }
                tagList[ReverseFieldString.stmt_vie] = trader_remarks;
            }

            // Free merging lets rows whose AllowMerging is true show four equal adjacent cells as
            // one wide cell. That is why each detail row writes the same text into all four
            // columns.
            DetailGrid.AllowMerging = AllowMergingEnum.Free;

            string friendName;
            string color;
            MainHost.GetMapNameColor(col1, out color, out friendName);

            Row r0;

            r0 = DetailGrid.Rows.Insert(0);

            r0[0] = tagList[ReverseFieldString.stmt_branch] + " - " + friendName;

            r0[1] = tagList[ReverseFieldString.stmt_time] + " " + tagList[ReverseFieldString.stmt_date];
            string[] userdata = new string[] { string.Empty, string.Empty };
            // Without a stmt_userdata key, the header row keeps empty link cells and no UserData,
            // while the later rows get the two empty strings. Two '|'-separated parts fill columns
            // 2 and 3, each with an icon. One part fills column 2 only.
            if (tagList.ContainsKey(ReverseFieldString.stmt_userdata))
            {
                userdata = tagList[ReverseFieldString.stmt_userdata].Split('|');
                if (userdata.Length == 2)
                {
                    r0[2] = userdata[0];
                    r0[3] = userdata[1];
                    DetailGrid.SetCellImage(r0.Index, 3, ImageResources.GetImage07());
                    DetailGrid.SetCellImage(r0.Index, 2, ImageResources.GetImage06());
                }
                else
                {
                    DetailGrid.SetCellImage(r0.Index, 2, ImageResources.GetImage06());
                    r0[2] = userdata[0];
                    r0[3] = FIXCPropertyFileStrings.null_string;
                }
                r0.UserData = userdata;
            }

            Row r1 = DetailGrid.Rows.Insert(1);
            r1[0] = col0;
            r1[1] = col0;
            r1[2] = col0;
            r1[3] = col0;
            r1.AllowMerging = true;
            r1.UserData = userdata;

            int i9 = 2;
            string trader_remark = string.Empty;
            // SortedList enumerates keys in sorted order, so detail rows come out sorted by key,
            // starting at index 2. Keys listed in the cases are already shown elsewhere or hidden.
            // Values of one character or less after trimming are skipped. For example, three
            // qualifying keys fill rows 2 to 4 and put the separator at row 5.
            foreach (KeyValuePair<string, string> kvp in tagList)
            {
                switch (kvp.Key)
                {
                    case ReverseFieldString.stmt_account:
                    case ReverseFieldString.stmt_time:
                    case ReverseFieldString.stmt_branch:
                    case ReverseFieldString.stmt_date:
                    case ReverseFieldString.stmt_userdata:
                    case ReverseFieldString.stmt_msgtype:
                    case ReverseFieldString.stmt_userid:
                    case ReverseFieldString.stmt_ticket:
                    case ReverseFieldString.stmt_external_margin:
                    case ReverseFieldString.stmt_available:
                    case ReverseFieldString.stmt_fault:
                    case ReverseFieldString.stmt_free_margin:
                    case ReverseFieldString.stmt_margins:
                    case ReverseFieldString.stmt_trader_own:
                    case ReverseFieldString.stmt_remark:
                    case ReverseFieldString.stmt_remark_time:
                    case ReverseFieldString.stmt_remark_date:
                    case ReverseFieldString.stmt_dealer_own:
                        break;
                    default:
                        if (kvp.Value.Trim().Length > 1)
                        {
                            Row r = DetailGrid.Rows.Insert(i9);
                            trader_remark = FIXCPropertyFileStrings.null_string + kvp.Key + FIXCPropertyFileStrings.colon_character + kvp.Value;
                            r[0] = trader_remark;
                            r[1] = trader_remark;
                            r[2] = trader_remark;
                            r[3] = trader_remark;
                            r.UserData = userdata;
                            r.AllowMerging = true;
                            i9++;
                        }
                        break;
                }
            }

            Row r2 = DetailGrid.Rows.Insert(i9);
            r2[0] = r2[1] = r2[2] = r2[3] = FIXCPropertyFileStrings.null_string;

            r2.AllowMerging = true;
            r2.Style = DetailGrid.Styles["Context"];
            // A notice opens with the branch and account when the unread count from fields[2] is
            // higher than ConfigStore.Rank.
            if (unreadItems > ConfigStore.Rank)
            {
                string[] parameter = new string[] { col1, col0 };
                Main.OpenNotice("show_newann", parameter[0], parameter[1], string.Empty);
            }
        }
        catch
        {
        }

        }
    }

	/// <summary>
	/// Sets MessageGrid row height and first column width from the saved font size and creates the
	/// named cell styles the rows use. For example, 13.5 gives a minimum row height of 24, because
	/// Convert.ToInt16 rounds to 14, and a column width of 91, because the cast truncates to 13.
	/// Column 2 is hidden because it holds the raw '|'-delimited record that the mouse handlers
	/// parse.
	/// </summary>
	public void ApplyFontSize(float size)
	{
		try
		{
			size = Selvaria.Properties.Settings.Default.MessageFontSize;
		}
		catch
		{
		}

		MessageGrid.Rows.MinSize = Convert.ToInt16(size) + 10;
		MessageGrid.Cols[0].Width = ((int)size) * 7;
		MessageGrid.Cols[2].Visible = false;

		DetailGrid.Styles.Add("LeftFriend").BackColor = Color.AliceBlue;
		DetailGrid.Styles["LeftFriend"].ForeColor = Color.Red;

		DetailGrid.Styles.Add("SCP").BackColor = Color.White;
		DetailGrid.Styles["SCP"].ForeColor = Color.Black;

		DetailGrid.Styles.Add("Context").BackColor = Color.LightGray;
		DetailGrid.Styles["Context"].ForeColor = Color.Black;

		CellStyle cs;
		cs = MessageGrid.Styles.Add("LeftFriend");
		cs.BackColor = Color.FromArgb(167, 220, 246);
		cs.ForeColor = Color.FromArgb(0, 0, 255);
		cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

		cs = MessageGrid.Styles.Add("RightFriend");
		cs.BackColor = Color.FromArgb(227, 211, 162);
		cs.ForeColor = Color.FromArgb(207, 64, 56);
		cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

		cs = MessageGrid.Styles.Add("LastNews");
		cs.BackColor = Color.FromArgb(192, 192, 192);
		cs.ForeColor = Color.FromArgb(13, 81, 115);
		cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

		// This Styles.Add overload copies an existing style, so RightFriend2 matches LastNews. The
		// same pattern makes each "2"/"22"/"222"-suffixed name a copy of the style created just
		// before it.
		cs = MessageGrid.Styles.Add("RightFriend2", cs);

		cs = MessageGrid.Styles.Add("LeftFriend2");
		cs.BackColor = Color.FromArgb(192, 192, 192);
		cs.ForeColor = Color.FromArgb(89, 75, 29);
		cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

		cs = MessageGrid.Styles.Add("LeftFriend22", cs);

		// MessageThemeClassic picks one of two colour sets for the same style names. If reading
		// the setting throws, none of these theme styles are created.
		try
		{
			if (Selvaria.Properties.Settings.Default.MessageThemeClassic)
			{
				cs = MessageGrid.Styles.Add("Data");
				cs.ForeColor = Color.FromArgb(63, 202, 210);
				cs.BackColor = Color.White;

				cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

				cs = MessageGrid.Styles.Add("Data2", cs);

				cs = MessageGrid.Styles.Add("Data3");
				cs.ForeColor = Color.FromArgb(124, 115, 22);
				cs.BackColor = Color.White;

				cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

				cs = MessageGrid.Styles.Add("Data32", cs);

				cs = MessageGrid.Styles.Add("DataLine");
				cs.ForeColor = Color.FromArgb(0, 7, 145);
				cs.BackColor = Color.FromArgb(0, 199, 206);

				cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

				cs = MessageGrid.Styles.Add("DataLine2", cs);

				cs = MessageGrid.Styles.Add("Topic");
				cs.ForeColor = Color.FromArgb(205, 97, 164);
				cs.BackColor = Color.White;

				cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

				cs = MessageGrid.Styles.Add("Topic22", cs);

				cs = MessageGrid.Styles.Add("Line");
				cs.ForeColor = Color.FromArgb(205, 88, 98);
				cs.BackColor = Color.White;

				cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

				cs = MessageGrid.Styles.Add("Line2", cs);

				cs = MessageGrid.Styles.Add("Line22");
				cs.BackColor = Color.FromArgb(230, 191, 203);
				cs.ForeColor = Color.FromArgb(222, 25, 184);

				cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

				cs = MessageGrid.Styles.Add("Line222", cs);
			}
			else
			{
				cs = MessageGrid.Styles.Add("Data");
				cs.ForeColor = Color.FromArgb(10, 81, 115);
				cs.BackColor = Color.WhiteSmoke;

				cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

				cs = MessageGrid.Styles.Add("Data2", cs);

				cs = MessageGrid.Styles.Add("Data3");
				cs.ForeColor = Color.FromArgb(13, 81, 115);
				cs.BackColor = Color.FromArgb(253, 208, 224);

				cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

				cs = MessageGrid.Styles.Add("Data32", cs);

				cs = MessageGrid.Styles.Add("DataLine");
				cs.BackColor = Color.FromArgb(167, 220, 246);
				cs.ForeColor = Color.FromArgb(13, 81, 115);

				cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

				cs = MessageGrid.Styles.Add("DataLine2", cs);

				cs = MessageGrid.Styles.Add("Topic");
				cs.ForeColor = Color.FromArgb(165, 130, 14);
				cs.BackColor = Color.WhiteSmoke;

				cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

				cs = MessageGrid.Styles.Add("Topic22", cs);

				cs = MessageGrid.Styles.Add("Line");
				cs.ForeColor = Color.FromArgb(89, 75, 29);
				cs.BackColor = Color.FromArgb(253, 208, 224);

				cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

				cs = MessageGrid.Styles.Add("Line2", cs);

				cs = MessageGrid.Styles.Add("Line22");
				cs.BackColor = Color.FromArgb(227, 211, 162);
				cs.ForeColor = Color.FromArgb(89, 75, 29);

				cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

				cs = MessageGrid.Styles.Add("Line222", cs);
			}
		}
		catch { }

		cs = MessageGrid.Styles.Add("Data6");
		cs.ForeColor = Color.Black;
		cs.BackColor = Color.AliceBlue;

		cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

		cs = MessageGrid.Styles.Add("Data22", cs);

		// notice_style is a copy of Data6. The double-click handler passes this same name to
		// OpenTicket for notices.
		cs = MessageGrid.Styles.Add(ReverseFieldString.notice_style, cs);

		cs = MessageGrid.Styles.Add("Data7");
		cs.ForeColor = Color.FromArgb(225, 225, 0);
		cs.BackColor = Color.FromArgb(36, 83, 125);

		cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

		cs = MessageGrid.Styles.Add("Data4");
		cs.ForeColor = Color.FromArgb(5, 60, 160);
		cs.BackColor = Color.White;

		cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

		cs = MessageGrid.Styles.Add("Data42", cs);

		cs = MessageGrid.Styles.Add("Data41", cs);

		cs = MessageGrid.Styles.Add("Data5");
		cs.ForeColor = Color.FromArgb(193, 18, 160);
		cs.BackColor = Color.White;

		cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

		cs = MessageGrid.Styles.Add("Data52", cs);

		cs = MessageGrid.Styles.Add("Data51", cs);

		cs = MessageGrid.Styles.Add("Data8");
		cs.ForeColor = Color.FromArgb(5, 60, 160);
		cs.BackColor = Color.FromArgb(166, 210, 255);

		cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);

		cs = MessageGrid.Styles.Add("Data82");
		cs.ForeColor = Color.FromArgb(193, 18, 160);
		cs.BackColor = Color.FromArgb(247, 204, 240);

		cs.Font = new System.Drawing.Font("Tahoma", size, FontStyle.Bold);
	}

	/// <summary>
	/// The window opens with the news panel showing.
	/// </summary>
	private void OnSpectrum_Load(object sender, EventArgs e)
	{
		PopupNews(lbNews, pnlNews);
	}

	/// <summary>
	/// On a left double-click, opens an order ticket from the hidden record in column 2 of the
	/// clicked row. Nothing happens in the restricted region or on row 0. A click outside the rows
	/// makes the indexer throw, and the handler returns. Holding the queue lock blocks
	/// EnqueueMessage callers and the consumer's dequeue until the ticket is open.
	/// </summary>
	private void MessageGrid_MouseDoubleClick(object sender, MouseEventArgs e)
	{
		lock (m_queue)
		{
			if (e.Button != MouseButtons.Left || ConfigStore.Region == ReverseFieldString.restricted_region)
			{
				return;
			}

			HitTestInfo hit = MessageGrid.HitTest(e.X, e.Y);
			if (hit.Row == 0)
			{
				return;
			}

			string cellText;
			try
			{
				cellText = MessageGrid[hit.Row, 2].ToString();
			}
			catch (Exception)
			{
				return;
			}

			// A record without field_separator is treated as a notice. It opens a notice ticket
			// with the whole text, except in viewer mode.
			if (!cellText.Contains(ReverseFieldString.field_separator))
			{
				if (ConfigStore.Mode != ReverseFieldString.viewer_mode)
				{
					MainHost.OrderForm.OpenTicket(ReverseFieldString.notice_style, cellText, "DataLine", ReverseFieldString.message_caption, ReverseFieldString.side_default,
						string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
					MainHost.ShowReport();
				}
				return;
			}

			if (cellText.Length < 10)
			{
				return;
			}

			// Structured records need at least 18 fields. A price that does not parse becomes 0.
			// The ticket uses fields 12, 15, 17, 10, 11, 6, the formatted price and field 1.
			string[] parts = cellText.Split('|');
			if (parts.Length < 18)
			{
				return;
			}

			double price;
			double.TryParse(parts[5], out price);

			string side;
			// Normalises the side code: the three alias codes map to their main codes, and
			// anything unknown becomes side_default.
			switch (parts[16])
			{
				case ReverseFieldString.side_primary:
				case ReverseFieldString.side_secondary:
				case ReverseFieldString.side_default:
				case ReverseFieldString.side_other:
					side = parts[16];
					break;
				case ReverseFieldString.side_alias_default:
					side = ReverseFieldString.side_default;
					break;
				case ReverseFieldString.side_alias_primary:
					side = ReverseFieldString.side_primary;
					break;
				case ReverseFieldString.side_alias_secondary:
					side = ReverseFieldString.side_secondary;
					break;
				default:
					side = ReverseFieldString.side_default;
					break;
			}

			// Double-click only proceeds for side_default. Every other side is left to the
			// right-click menu.
			if (side != ReverseFieldString.side_default)
			{
				return;
			}

			MainHost.OrderForm.OpenTicket(ReverseFieldString.order_action_open, parts[12], parts[15], ReverseFieldString.order_source_message, side,
				parts[17], parts[10], parts[11], parts[6], price.ToString(ReverseFieldString.price_format), parts[1], string.Empty);
			MainHost.ShowReport();
		}
	}

	/// <summary>
	/// On a right-click, parses the same hidden record, with a lower length threshold of 5, and
	/// opens a context ticket for any side. It uses the same field positions as the double-click
	/// handler.
	/// </summary>
	private void MessageGrid_MouseClick(object sender, MouseEventArgs e)
	{
		lock (m_queue)
		{
			if (e.Button != MouseButtons.Right)
			{
				return;
			}

			HitTestInfo hit = MessageGrid.HitTest(e.X, e.Y);
			if (hit.Row == 0)
			{
				return;
			}

			string cellText;
			try
			{
				cellText = MessageGrid[hit.Row, 2].ToString();
			}
			catch (Exception)
			{
				return;
			}

			if (cellText.Length < 5)
			{
				return;
			}

			string[] parts = cellText.Split('|');
			if (parts.Length < 18)
			{
				return;
			}

			double price;
			double.TryParse(parts[5], out price);

			string side;
			switch (parts[16])
			{
				case ReverseFieldString.side_primary:
				case ReverseFieldString.side_secondary:
				case ReverseFieldString.side_default:
				case ReverseFieldString.side_other:
					side = parts[16];
					break;
				case ReverseFieldString.side_alias_default:
					side = ReverseFieldString.side_default;
					break;
				case ReverseFieldString.side_alias_primary:
					side = ReverseFieldString.side_primary;
					break;
				case ReverseFieldString.side_alias_secondary:
					side = ReverseFieldString.side_secondary;
					break;
				default:
					side = ReverseFieldString.side_default;
					break;
			}

			MainHost.OrderForm.OpenTicket(ReverseFieldString.order_action_context, parts[12], parts[15], ReverseFieldString.order_source_context, side,
				parts[17], parts[10], parts[11], parts[6], price.ToString(ReverseFieldString.price_format), parts[1], string.Empty);
			MainHost.ShowReport();
		}
	}

	/// <summary>
	/// Ctrl+C copies the visible text in column 1 of the current row.
	/// </summary>
	private void MessageGrid_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.Control && e.KeyCode == Keys.C)
		{
			Clipboard.SetText(MessageGrid[MessageGrid.Row, 1].ToString());
		}
	}

	public void SetDetailPanelVisible(bool value)
	{
		pnlNews.Visible = value;
	}

	internal void ResetLayout()
	{
	}

	private void btnNews_Click(object sender, EventArgs e)
	{
		PopupNews(lbNews, pnlNews);
	}

	/// <summary>
	/// Works like a tab strip. All three labels are reset and all three panels hidden, then only
	/// the chosen label is highlighted and its panel is docked to fill. The pairs are lbNews with
	/// pnlNews, DetailTabLabel with pnlvtradeDealingHours, and TreeTabLabel with pnlScp.
	/// </summary>
	private void PopupNews(System.Windows.Forms.Label lbl, System.Windows.Forms.Panel pnl)
	{
		DetailTabLabel.ForeColor = Color.Black;
		DetailTabLabel.BorderStyle = BorderStyle.FixedSingle;
		pnlvtradeDealingHours.Visible = false;

		lbNews.BorderStyle = BorderStyle.FixedSingle;
		lbNews.ForeColor = Color.Black;
		pnlNews.Visible = false;

		TreeTabLabel.BorderStyle = BorderStyle.FixedSingle;
		TreeTabLabel.ForeColor = Color.Black;
		pnlScp.Visible = false;

		lbl.ForeColor = Color.Blue;
		lbl.BorderStyle = BorderStyle.Fixed3D;
		pnl.Visible = true;
		pnl.Dock = DockStyle.Fill;
		pnl.BringToFront();
	}

	private void DetailTabLabel_Click(object sender, EventArgs e) { PopupNews(DetailTabLabel, pnlvtradeDealingHours); }

	/// <summary>
	/// Shows the tree panel and rebuilds the tree from TradeRegistry.Trades, sorted with
	/// TradeDateComparer. Each trade adds its Exchange once under the child of the All node named
	/// by its Account. An Account that matches no such child makes the lookup return null and
	/// throw. The lookups go by node Name, which is why the constructor sets the names.
	/// </summary>
	private void GroupsClicked(object sender, EventArgs e)
	{
		PopupNews(TreeTabLabel, pnlScp);

		TradeRegistry.Trades.Sort(new TradeDateComparer());

		trvwScp.Nodes[FIXCPropertyFileStrings.All_text].Nodes[FIXCPropertyFileStrings.deals_text].Nodes.Clear();
		trvwScp.Nodes[FIXCPropertyFileStrings.All_text].Nodes[FIXCPropertyFileStrings.dpu_text].Nodes.Clear();
		trvwScp.Nodes[FIXCPropertyFileStrings.All_text].Nodes[FIXCPropertyFileStrings.quotes_text].Nodes.Clear();
		trvwScp.Nodes[FIXCPropertyFileStrings.All_text].Nodes[FIXCPropertyFileStrings.stream_text].Nodes.Clear();

		for (int i = 0; i < TradeRegistry.Trades.Count; i++)
		{
			string node_name = TradeRegistry.Trades[i].Exchange;
			string obsk_ref_key = TradeRegistry.Trades[i].Account;

			if (!trvwScp.Nodes[FIXCPropertyFileStrings.All_text].Nodes[obsk_ref_key].Nodes.ContainsKey(node_name))
			{
				trvwScp.Nodes[FIXCPropertyFileStrings.All_text].Nodes[obsk_ref_key].Nodes.Add(node_name, node_name);
			}
		}

		trvwScp.ExpandAll();
	}

	/// <summary>
	/// Switches between a borderless window and a sizable tool window. Going borderless also turns
	/// on double buffering and a full redraw on resize.
	/// </summary>
	private void FormSpectrum_DoubleClick(object sender, EventArgs e)
	{
		if (FormBorderStyle == FormBorderStyle.None)
		{
			FormBorderStyle = FormBorderStyle.SizableToolWindow;
		}
		else
		{
			FormBorderStyle = FormBorderStyle.None;

         DoubleBuffered = true;
         SetStyle( ControlStyles.ResizeRedraw, true );
      }
   }

   /// <summary>
   /// Fills TreeDetailGrid for the selected node. The root node leaves the grid empty. A level 1
   /// node matches trades by Account, and a level 2 node matches by Exchange under any parent;
   /// &amp;&amp; binds tighter than ||, which groups the condition this way. Each match is inserted
   /// at row 0, so rows appear in reverse order of Trades. Broker is split on '|' into link cells 2
   /// and 3, the same way as DetailGrid.
   /// </summary>
   private void TreeStrictGrouping( object sender, TreeViewEventArgs e)
   {
      TreeDetailGrid.Rows.Count = 0;
      
      TreeNode node = trvwScp.SelectedNode;

      if( node.Level != 0)
      {
         string nodeName = node.Name;

         for ( int i = 0; i < TradeRegistry.Trades.Count; i++)
         {
            Trade lof = TradeRegistry.Trades[ i];
            
            if( nodeName == lof.Account && node.Level == 1 ||  nodeName == lof.Exchange && node.Level == 2)
            {
               Row row = TreeDetailGrid.Rows.Insert( 0);

               row[ 0] = lof.Symbol;
               row[ 1] = lof.Exchange + " - " + lof.Currency;
               string[] userdata = lof.Broker.Split( new string[] { "|"}, StringSplitOptions.None);
               
               if( userdata.Length == 2)
               {
                  row[ 2] = userdata[0];
                  row[ 3] = userdata[1];
                  TreeDetailGrid.SetCellImage( row.Index, 3, ImageResources.GetImage07());
                  TreeDetailGrid.SetCellImage( row.Index, 2, ImageResources.GetImage06());
               }
               else
               {
                  TreeDetailGrid.SetCellImage( row.Index, 2, ImageResources.GetImage06());
                  row[ 2] = userdata[0];
                  row[ 3] = FIXCPropertyFileStrings.null_string;
               }
               row[ 4] = string.Format( FIXCPropertyFileStrings.row_filtered_by, new object[] { lof.Reference, lof.Strategy, lof.Portfolio, lof.Notes, lof.Tag});
            }
         }
     }
   }

   private void OnMouseDown_LocationChanged( object sender, MouseEventArgs e)
	{
		if (e.Button == MouseButtons.Left)
		{
			IsDragging = true;
		}
	}

	/// <summary>
	/// Wired to Activated. The window and title panel take the active caption colour while focused.
	/// </summary>
	private void OnMouseDown_BackColor(object sender, EventArgs e)
	{
		BackColor = SystemColors.ActiveCaption;
		pnlTitle.BackColor = SystemColors.ActiveCaption;
	}

	/// <summary>
	/// Wired to Deactivate. The window and title panel take the inactive caption colour.
	/// </summary>
	private void OnMouseUp_BackColor(object sender, EventArgs e)
	{
		BackColor = SystemColors.InactiveCaption;
		pnlTitle.BackColor = SystemColors.InactiveCaption;
	}

	/// <summary>
	/// Shared by DetailGrid and TreeDetailGrid. Clicking link columns 2 or 3 whose text contains
	/// "/" opens it through explorer. History links use the sc_cp popup format when they contain
	/// http_1, and the history popup format otherwise. New links always use the sc_cp format.
	/// Errors, such as an empty cell or a click outside the grid, are logged.
	/// </summary>
	private void DetailGrid_MouseClick(object sender, MouseEventArgs e)
	{
		C1FlexGrid flex = (C1FlexGrid)sender;

		try
		{
			HitTestInfo ht = flex.HitTest(e.X, e.Y);

			if (ht.Column == 2 || ht.Column == 3)
			{
				string path = flex[ht.Row, ht.Column].ToString();

				if (path.Contains("/"))
				{
					string combiPath;

					if (path.Contains(ReverseFieldString.history) || path.Contains(ReverseFieldString.history2))
					{
						if (path.Contains(FIXCPropertyFileStrings.http_1))
						{
							combiPath = string.Format(FIXCPropertyFileStrings.file_separator + FIXCPropertyFileStrings.path_show_sc_cp_popup, path);
						}
						else
						{
							combiPath = string.Format(FIXCPropertyFileStrings.path_show_spectrum_history_popup, path);
						}

						Main.ExecuteNewProcess(ReverseFieldString.explorer, string.Empty, string.Empty, combiPath);
					}
					else if (path.Contains(ReverseFieldString.New))
					{
                  combiPath = string.Format( FIXCPropertyFileStrings.file_separator + FIXCPropertyFileStrings.path_show_sc_cp_popup, path);

                  Main.ExecuteNewProcess(ReverseFieldString.explorer, string.Empty, string.Empty, combiPath);
					}
				}
			}
		}
		catch(Exception ex)
		{
			Main.Logger.WriteEntry(ReverseFieldString.FormSpectrum_cs_m_FlexGridNews_MouseClick, ex.ToString());
		}
	}

	/// <summary>
	/// Shows a hand cursor over columns 2 and 3 when the cell holds a New or history link, and the
	/// default cursor everywhere else. Errors from empty cells are ignored.
	/// </summary>
	private void DetailGrid_MouseMove(object sender, MouseEventArgs e)
	{
		try
		{

			C1FlexGrid flex = (C1FlexGrid)sender;
			HitTestInfo ht = flex.HitTest(e.X, e.Y);

			if (ht.Type == HitTestTypeEnum.Cell)
			{
				if (ht.Column == 2 || ht.Column == 3)
				{
					string path = flex[ht.Row, ht.Column].ToString();

					if (path.Contains(ReverseFieldString.New) ||
						path.Contains(ReverseFieldString.history) ||
						path.Contains(ReverseFieldString.history2))
					{
						if (Cursor.Current != Cursors.Hand)
						{
							Cursor.Current = Cursors.Hand;
						}
					}
					else
					{
						Cursor.Current = Cursors.Default;
					}
				}
				else
				{
					Cursor.Current = Cursors.Default;
				}
			}
			else
			{
				Cursor.Current = Cursors.Default;
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// The image shows the state after the toggle: Image25, set at startup while alwaysOnTop is
	/// false, means off, and Image19 means on. GetRow reads alwaysOnTop to decide whether the grid
	/// follows new rows.
	/// </summary>
	private void lbPin_Click(object sender, EventArgs e)
	{
		if (alwaysOnTop)
		{
			lbPin.Image = ImageResources.GetImage25();
		}
		else
		{
			lbPin.Image = ImageResources.GetImage19();
		}

        alwaysOnTop = !alwaysOnTop;
    }

   /// <summary>
   /// Adds eight transparent 5-pixel strips along the edges and corners, each with a matching
   /// resize cursor. Anchors keep them on their edges as the form changes size. Each strip starts a
   /// drag on MouseDown, ends it on MouseUp through OnMouseClick, and resizes on MouseMove with its
   /// own handler.
   /// </summary>
   protected void InitializeResizeHandles()
   {
      int size = 5;

      MouseDown += OnMouseDown_Form;
      MouseMove += OnMouseMove_Form;
      MouseUp += OnMouseUp_Form;

      // This strip sits on the bottom edge, since Top is the height minus 5, and drives
      // OnMouseMove_BottomResize.
      UserControl top = new UserControl
      {
         Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
         Height = size,
         Width = DisplayRectangle.Width - (size * 2),
         Left = size,
			Top = DisplayRectangle.Height - size,
         BackColor = Color.Transparent,
         Cursor = Cursors.SizeNS
      };

      top.MouseDown += OnMouseDown_Form;
      top.MouseUp += OnMouseClick;
      top.MouseMove += OnMouseMove_BottomResize;
      top.BringToFront();
      Controls.Add( top);

		UserControl right = new UserControl
		{
			Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right,
			Height = DisplayRectangle.Height - (size * 2),
			Width = size,
			Left = DisplayRectangle.Width - (size),
			Top = size,
			BackColor = Color.Transparent,
			Cursor = Cursors.SizeWE
		};

		right.MouseDown += OnMouseDown_Form;
		right.MouseUp += OnMouseClick;
		right.MouseMove += OnMouseMove_RightResize;
		right.BringToFront();
		Controls.Add(right);

		UserControl bottomright = new UserControl
		{
			Anchor = AnchorStyles.Bottom | AnchorStyles.Right,
			Height = size,
			Width = size,
			Left = DisplayRectangle.Width - size,
			Top = DisplayRectangle.Height - (size),
			BackColor = Color.Transparent,
			Cursor = Cursors.SizeNWSE
		};

		bottomright.MouseDown += OnMouseDown_Form;
		bottomright.MouseUp += OnMouseClick;
		bottomright.MouseMove += OnMouseMove_AllResize;
		bottomright.BringToFront();
		Controls.Add(bottomright);

		UserControl topright = new UserControl
		{
			Anchor = AnchorStyles.Top | AnchorStyles.Right,
			Height = size,
			Width = size,
			Left = DisplayRectangle.Width - size,
			Top = 0,
			BackColor = Color.Transparent,
			Cursor = Cursors.SizeNESW
		};

		topright.MouseDown += OnMouseDown_Form;
		topright.MouseUp += OnMouseClick;
		topright.MouseMove += OnMouseMove_RightTopResize;
		topright.BringToFront();
		Controls.Add(topright);

		// This strip sits on the top edge, since Top is 0, and drives OnMouseMove_TopResize.
		UserControl bottom = new UserControl
		{
			Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
			Height = size,
			Width = DisplayRectangle.Width - (size * 2),
			Left = size,
			Top = 0,
			BackColor = Color.Transparent,
			Cursor = Cursors.SizeNS
		};

		bottom.MouseDown += OnMouseDown_Form;
		bottom.MouseUp += OnMouseClick;
		bottom.MouseMove += OnMouseMove_TopResize;
		bottom.BringToFront();
		Controls.Add(bottom);

		UserControl left = new UserControl
		{
			Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left,
			Height = DisplayRectangle.Height - (size * 2),
			Width = size,
			Left = 0,
			Top = size,
			BackColor = Color.Transparent,
			Cursor = Cursors.SizeWE
		};

		left.MouseDown += OnMouseDown_Form;
		left.MouseUp += OnMouseClick;
		left.MouseMove += OnMouseMove_LeftResize;
		left.BringToFront();
		Controls.Add(left);

		UserControl bottomleft = new UserControl
		{
			Anchor = AnchorStyles.Bottom | AnchorStyles.Left,
			Height = size,
			Width = size,
			Left = 0,
			Top = DisplayRectangle.Height - size,
			BackColor = Color.Transparent,
			Cursor = Cursors.SizeNESW
		};

		bottomleft.MouseDown += OnMouseDown_Form;
		bottomleft.MouseUp += OnMouseClick;
		bottomleft.MouseMove += OnMouseMove_BottomLeftResize;
		bottomleft.BringToFront();
		Controls.Add(bottomleft);

		UserControl topleft = new UserControl
		{
			Anchor = AnchorStyles.Top | AnchorStyles.Left,
			Height = size,
			Width = size,
			Left = 0,
			Top = 0,
			BackColor = Color.Transparent,
			Cursor = Cursors.SizeNWSE
		};

		topleft.MouseDown += OnMouseDown_Form;
		topleft.MouseUp += OnMouseClick;
		topleft.MouseMove += OnMouseMove_TopLeftResize;
		topleft.BringToFront();
		Controls.Add(topleft);
	}

	#region dragging functions
	/// <summary>
	/// Starts a drag on the left button. DragStartBounds keeps the press point in the sender's own
	/// coordinates and the form size at the moment of the press.
	/// </summary>
	private void OnMouseDown_Form(object sender, MouseEventArgs e)
	{
		if (e.Button == MouseButtons.Left)
		{
			IsDragging = true;
			DragStartBounds = new Rectangle(e.Location.X, e.Location.Y, Width, Height);
		}
	}

	/// <summary>
	/// The form moves with the pointer, so e.Location stays measured from the moved control and
	/// each move applies only the new offset. For example, a press at (10,5) followed by a pointer
	/// at (14,5) moves the form 4 pixels right, after which the pointer is back at (10,5).
	/// </summary>
	private void OnMouseMove_Form(object sender, MouseEventArgs e)
	{
		if (IsDragging)
		{
			int currentX = Location.X + (e.Location.X - DragStartBounds.X);
			int currentY = Location.Y + (e.Location.Y - DragStartBounds.Y);

			Location = new Point(currentX, currentY);
		}
	}

	/// <summary>
	/// Wired to MouseUp on the title panel and every resize strip, and ends any drag or resize.
	/// </summary>
	private void OnMouseClick(object sender, MouseEventArgs e)
	{
		IsDragging = false;
	}
	#endregion

	#region resize functions
	private void OnMouseClick2(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Keeps dockPanel 10 pixels smaller than the form each way; for example, a 400x300 form gets a
	/// 390x290 panel.
	/// </summary>
	private void ResizeForm(object sender, EventArgs e)
	{
		dockPanel.Width = Size.Width - 10;
		dockPanel.Height = Size.Height - 10;
	}

	private void OnMouseUp_Form(object sender, MouseEventArgs e)
	{
		IsDragging = false;
	}

	/// <summary>
	/// The strip moves with the bottom edge, so the height grows by the pointer's offset from the
	/// press point and the width stays at its size when pressed. For example, a press at y=2 and a
	/// move to y=7 adds 5 pixels.
	/// </summary>
	private void OnMouseMove_BottomResize(object sender, MouseEventArgs e)
	{
		if (IsDragging)
		{
			Size = new Size(DragStartBounds.Width, e.Y - DragStartBounds.Y + Height);
		}
	}

	/// <summary>
	/// Same as the bottom edge, but on the width, with the height held at its size when pressed.
	/// </summary>
	private void OnMouseMove_RightResize(object sender, MouseEventArgs e)
	{
		if (IsDragging)
		{
			Size = new Size(e.X - DragStartBounds.X + Width, DragStartBounds.Height);
		}
	}

	/// <summary>
	/// Applies the bottom and right rules together.
	/// </summary>
	private void OnMouseMove_AllResize(object sender, MouseEventArgs e)
	{
		if (IsDragging)
		{
			Size = new Size(e.X - DragStartBounds.X + Width, e.Y - DragStartBounds.Y + Height);
		}
	}

	/// <summary>
	/// Moves the top edge by dy and changes the height by -dy, so the bottom stays in place. For
	/// example, dy=-3 moves the form up 3 and makes it 3 taller. The width follows the pointer as
	/// on the right edge.
	/// </summary>
	private void OnMouseMove_RightTopResize(object sender, MouseEventArgs e)
	{
		if (IsDragging)
		{
			int dy = e.Location.Y - DragStartBounds.Y;
			int currentY = Location.Y + dy;
			Location = new Point(Location.X, currentY);
			Size = new Size((e.X - DragStartBounds.X + Width), this.Height + (dy * -1));
		}
	}

	/// <summary>
	/// Same top-edge rule, with the width held at its size when pressed.
	/// </summary>
	private void OnMouseMove_TopResize(object sender, MouseEventArgs e)
	{
		if (IsDragging)
		{
			int dy = e.Location.Y - DragStartBounds.Y;
			int currentY = Location.Y + dy;
			Location = new Point(Location.X, currentY);
			Size = new Size(DragStartBounds.Width, this.Height + (dy * -1));
		}
	}

	/// <summary>
	/// Moves the left edge by dx and shrinks the width by the same amount, so the right edge stays
	/// in place.
	/// </summary>
	private void OnMouseMove_LeftResize(object sender, MouseEventArgs e)
	{
		if (IsDragging)
		{
			int dx = e.Location.X - DragStartBounds.X;
			int currentX = Location.X + dx;
			Location = new Point(currentX, Location.Y);
			Size = new Size((this.Width + (dx * -1)), this.Height);
		}
	}

	/// <summary>
	/// Left-edge rule for the width, with the height growing as on the bottom edge.
	/// </summary>
	private void OnMouseMove_BottomLeftResize(object sender, MouseEventArgs e)
	{
		if (IsDragging)
		{
			int dx = e.Location.X - DragStartBounds.X;
			int currentX = Location.X + dx;
			Location = new Point(currentX, Location.Y);
			Size = new Size((this.Width + (dx * -1)), (e.Y - DragStartBounds.Y + Height));
		}
	}

	/// <summary>
	/// Applies the top-edge and left-edge rules at once, so only the bottom-right corner stays in
	/// place.
	/// </summary>
	private void OnMouseMove_TopLeftResize(object sender, MouseEventArgs e)
	{
		if (IsDragging)
		{
			int dx = e.Location.X - this.DragStartBounds.X;
			int dy = e.Location.Y - this.DragStartBounds.Y;

			int currentX = Location.X + dx;
			int currentY = Location.Y + dy;

			Location = new Point(currentX, currentY);

			Size = new Size((this.Width + (dx * -1)), this.Height + (dy * -1));
		}
	}
	#endregion

	/// <summary>
	/// Shared by every move and resize handler. It is set by any left MouseDown and cleared by
	/// MouseUp on the title panel or a strip.
	/// </summary>
	protected bool IsDragging;
	/// <summary>
	/// X and Y hold the press point relative to the pressed control. Width and Height hold the form
	/// size at the press.
	/// </summary>
	protected System.Drawing.Rectangle DragStartBounds;

	private bool alwaysOnTop = false;

	private static CellRange cr_last;

	private static CellStyle cs_next;
   private static TextWriter file_ = null;

   private static CellStyle cs_context;
	/// <summary>
	/// Set by GetRow: 1 when rows are added at the top, otherwise the row count after the append.
	/// </summary>
	private int m_NewsLength = 0;

	private System.ComponentModel.IContainer components;
	public C1FlexGrid MessageGrid;
	public C1FlexGrid DetailGrid;
	private System.Windows.Forms.Panel pnlTitle;
	private System.Windows.Forms.Label lbNews;
	private System.Windows.Forms.Panel pnlNews;
	private System.Windows.Forms.Panel pnlvtradeDealingHours;
	private System.Windows.Forms.Panel pnlScp;
	private System.Windows.Forms.TreeView trvwScp;
	public C1FlexGrid TreeDetailGrid;

	private System.Windows.Forms.Button btnSize;

	public Label DetailTabLabel;
	public Label TreeTabLabel;
	private System.Windows.Forms.Label lbPin;
	private System.Windows.Forms.Panel dockPanel;

	/// <summary>
	/// Holds pending requests and also serves as the lock and Wait/Pulse object for the consumer
	/// thread and the MessageGrid mouse handlers.
	/// </summary>
	private Queue<Request> m_queue = new Queue<Request>();

#region Windows Form Designer generated code

	protected override void Dispose( bool disposing)
	{
		if( disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose( disposing);
	}
	
	/// <summary>
	/// Builds every control, loads size, position and text from the form's resources under the
	/// ReverseFieldString keys, and wires the events. The grids' BeginInit and the SuspendLayout
	/// calls are paired with EndInit and ResumeLayout at the end, so layout runs once after
	/// everything is set. The tree's nodes come from a single resource object.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(MessageForm));
		MessageGrid = new C1FlexGrid();
		DetailGrid = new C1FlexGrid();
		pnlTitle = new Panel();
		lbPin = new Label();
		btnSize = new Button();
		TreeTabLabel = new Label();
		DetailTabLabel = new Label();
		lbNews = new Label();
		pnlNews = new Panel();
		pnlvtradeDealingHours = new Panel();
		pnlScp = new Panel();
		TreeDetailGrid = new C1FlexGrid();
		trvwScp = new TreeView();
		dockPanel = new Panel();
		((ISupportInitialize)MessageGrid).BeginInit();
		((ISupportInitialize)DetailGrid).BeginInit();
		pnlTitle.SuspendLayout();
		pnlNews.SuspendLayout();
		pnlvtradeDealingHours.SuspendLayout();
		pnlScp.SuspendLayout();
		((ISupportInitialize)TreeDetailGrid).BeginInit();
		dockPanel.SuspendLayout();
		SuspendLayout();

		MessageGrid.AllowDragging = AllowDraggingEnum.None;
		MessageGrid.AllowEditing = false;
		MessageGrid.AllowSorting = AllowSortingEnum.None;
		MessageGrid.BackColor = SystemColors.Window;
		MessageGrid.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
		resources.ApplyResources(MessageGrid, ReverseFieldString.FlexGridNews);
		MessageGrid.ExtendLastCol = true;
		MessageGrid.ForeColor = SystemColors.WindowText;
		MessageGrid.HighLight = HighLightEnum.Never;
		MessageGrid.Name = ReverseFieldString.FlexGridNews;
		MessageGrid.Rows.Count = 0;
		MessageGrid.Rows.Fixed = 0;
		MessageGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		MessageGrid.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(resources.GetString(ReverseFieldString.FlexGridNews_Styles));
		MessageGrid.MouseClick += new MouseEventHandler(MessageGrid_MouseClick);
		MessageGrid.MouseDoubleClick += new MouseEventHandler(MessageGrid_MouseDoubleClick);

		DetailGrid.AllowDragging = AllowDraggingEnum.None;
		DetailGrid.AllowEditing = false;
		DetailGrid.AllowMerging = AllowMergingEnum.RestrictCols;
		DetailGrid.AllowSorting = AllowSortingEnum.None;
		DetailGrid.BackColor = SystemColors.Window;
		DetailGrid.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
		resources.ApplyResources(DetailGrid, ReverseFieldString.FlexGridRQ);
		DetailGrid.ExtendLastCol = true;
		DetailGrid.ForeColor = SystemColors.WindowText;
		DetailGrid.HighLight = HighLightEnum.Never;
		DetailGrid.Name = ReverseFieldString.FlexGridRQ;
		DetailGrid.Rows.Count = 2;
		DetailGrid.Rows.Fixed = 0;
		DetailGrid.Rows.MaxSize = 20;
		DetailGrid.Rows.MinSize = 20;
		DetailGrid.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(resources.GetString(ReverseFieldString.FlexGridRQ_Styles));
		DetailGrid.Tree.Column = 4;
		DetailGrid.Click += new EventHandler(OnMouseClick2);
		DetailGrid.MouseClick += new MouseEventHandler(DetailGrid_MouseClick);
		DetailGrid.MouseMove += new MouseEventHandler(DetailGrid_MouseMove);

		pnlTitle.BackColor = SystemColors.GradientActiveCaption;
		pnlTitle.Controls.Add(lbPin);
		pnlTitle.Controls.Add(btnSize);
		pnlTitle.Controls.Add(TreeTabLabel);
		pnlTitle.Controls.Add(DetailTabLabel);
		pnlTitle.Controls.Add(lbNews);
		resources.ApplyResources(pnlTitle, ReverseFieldString.pnlTitle);
		pnlTitle.Name = ReverseFieldString.pnlTitle;
		pnlTitle.MouseDown += new MouseEventHandler(OnMouseDown_Form);
		pnlTitle.MouseMove += new MouseEventHandler(OnMouseMove_Form);
		pnlTitle.MouseUp += new MouseEventHandler(OnMouseClick);

		resources.ApplyResources(lbPin, ReverseFieldString.lbPin);
		lbPin.Image = ImageResources.GetImage25();
		lbPin.Name = ReverseFieldString.lbPin;
		lbPin.Click += new EventHandler(lbPin_Click);

		btnSize.BackColor = Color.Transparent;
		resources.ApplyResources(btnSize, ReverseFieldString.btnSize);
		btnSize.Name = ReverseFieldString.btnSize;
		btnSize.UseVisualStyleBackColor = false;
		btnSize.Click += new EventHandler(FormSpectrum_DoubleClick);

		TreeTabLabel.BorderStyle = BorderStyle.FixedSingle;
		TreeTabLabel.FlatStyle = FlatStyle.Popup;
		resources.ApplyResources(TreeTabLabel, ReverseFieldString.lbScp);
		TreeTabLabel.Name = ReverseFieldString.lbScp;
		TreeTabLabel.Click += new EventHandler(GroupsClicked);

		DetailTabLabel.BorderStyle = BorderStyle.FixedSingle;
		DetailTabLabel.FlatStyle = FlatStyle.Popup;
		resources.ApplyResources(DetailTabLabel, ReverseFieldString.lbvtradeDealingHours);
		DetailTabLabel.Name = ReverseFieldString.lbvtradeDealingHours;
		DetailTabLabel.Click += new System.EventHandler(DetailTabLabel_Click);

		lbNews.BorderStyle = BorderStyle.Fixed3D;
		lbNews.FlatStyle = FlatStyle.Popup;
		resources.ApplyResources(lbNews, ReverseFieldString.lbNews);
		lbNews.Name = ReverseFieldString.lbNews;
		lbNews.Click += new System.EventHandler(btnNews_Click);

		pnlNews.Controls.Add(MessageGrid);
		resources.ApplyResources(pnlNews, ReverseFieldString.pnlNews);
		pnlNews.Name = ReverseFieldString.pnlNews;

		pnlvtradeDealingHours.Controls.Add(DetailGrid);
		resources.ApplyResources(pnlvtradeDealingHours, ReverseFieldString.pnlvtradeDealingHours);
		pnlvtradeDealingHours.Name = ReverseFieldString.pnlvtradeDealingHours;

		pnlScp.Controls.Add(TreeDetailGrid);
		pnlScp.Controls.Add(trvwScp);
		resources.ApplyResources(pnlScp, ReverseFieldString.pnlScp);
		pnlScp.Name = ReverseFieldString.pnlScp;

		TreeDetailGrid.AllowDragging = AllowDraggingEnum.None;
		TreeDetailGrid.AllowEditing = false;
		TreeDetailGrid.AllowSorting = AllowSortingEnum.None;
		TreeDetailGrid.BackColor = SystemColors.Window;
		TreeDetailGrid.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
		resources.ApplyResources(TreeDetailGrid, ReverseFieldString.m_FlexGridSCPGroup);
		TreeDetailGrid.ExtendLastCol = true;
		TreeDetailGrid.ForeColor = SystemColors.WindowText;
		TreeDetailGrid.HighLight = HighLightEnum.Never;
		TreeDetailGrid.Name = ReverseFieldString.m_FlexGridSCPGroup;
		TreeDetailGrid.Rows.Count = 1;
		TreeDetailGrid.Rows.Fixed = 0;
		TreeDetailGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		TreeDetailGrid.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(resources.GetString(ReverseFieldString.m_FlexGridSCPGroup_Styles));
		TreeDetailGrid.Tree.Column = 4;
		TreeDetailGrid.MouseClick += new MouseEventHandler(DetailGrid_MouseClick);
		TreeDetailGrid.MouseMove += new MouseEventHandler(DetailGrid_MouseMove);

		resources.ApplyResources(trvwScp, ReverseFieldString.trvwScp);
		trvwScp.Name = ReverseFieldString.trvwScp;
		trvwScp.Nodes.AddRange(new TreeNode[] { (TreeNode)resources.GetObject(ReverseFieldString.trvwScp_Nodes) });
		trvwScp.AfterSelect += new TreeViewEventHandler(TreeStrictGrouping);

		dockPanel.Controls.Add(pnlNews);
		dockPanel.Controls.Add(pnlTitle);
		dockPanel.Controls.Add(pnlvtradeDealingHours);
		dockPanel.Controls.Add(pnlScp);
		resources.ApplyResources(dockPanel, ReverseFieldString.dockPanel);
		dockPanel.Name = ReverseFieldString.dockPanel;

		resources.ApplyResources(this, ReverseFieldString.FormSpectrum);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(dockPanel);
		FormBorderStyle = FormBorderStyle.None;
		Name = ReverseFieldString.FormSpectrumName;
		Activated += new EventHandler(OnMouseDown_BackColor);
		Deactivate += new EventHandler(OnMouseUp_BackColor);
		Load += new EventHandler(OnSpectrum_Load);
		Resize += new System.EventHandler(ResizeForm);
		((ISupportInitialize)MessageGrid).EndInit();
		((ISupportInitialize)DetailGrid).EndInit();
		pnlTitle.ResumeLayout(false);
		pnlNews.ResumeLayout(false);
		pnlvtradeDealingHours.ResumeLayout(false);
		pnlScp.ResumeLayout(false);
		((ISupportInitialize)TreeDetailGrid).EndInit();
		dockPanel.ResumeLayout(false);
		ResumeLayout(false);
	}
	#endregion
}
