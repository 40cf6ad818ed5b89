/*
 * Keeps process-wide records of open forms and edits the drop-down items of a form's menu strip.
 * Two static lists back every instance, one of form names and one of object and identifier pairs,
 * so each clsFormParam sees and changes the same records. Callers register with an Add method,
 * test with a Check method, where true means not yet registered, and unregister with a Remove
 * method. Nothing keeps the two lists in step with each other.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace CompleteItemOut
{
    class clsFormParam
    {
        private static List<string> lstFormOpen = new List<string>();

        /// <summary>
        /// Each entry is a two-item array: index 0 holds the stored object and index 1 the
        /// identifier, compared as text.
        /// </summary>
        private static List<object[]> mcolObjectsForm = new List<object[]>();
        private static string mstrFormOnFrontUse;


        /// <summary>
        /// Setting this replaces the static list for every instance.
        /// </summary>
        public List<object[]> McolObjectForm
        {
            get { return mcolObjectsForm; }
            set { mcolObjectsForm = value; }
        }
        public string FormOnFrontUse
        {
            get { return mstrFormOnFrontUse; }
            set { mstrFormOnFrontUse = value; }
        }
        public clsFormParam()
        { 
        
        
        }
        /// <summary>
        /// Returns the object of the first entry whose identifier matches, or null when none does.
        /// </summary>
        public object GetFormOPenObject(string strFormName)
        {
            object  o = null ;

            for (int i = 0; i < mcolObjectsForm.Count; i++)
            {
                object[] cobject =  new object[2];
                cobject = mcolObjectsForm[i];
                if (cobject[1].ToString() == strFormName)
                {
                    o = cobject[0];
                    break;
                }
                
            }

            return o;
        }
        public void AddMcolObjectForm(object oObjectClass, string oFormUID)
        {
            object[] o = new object[2];
            o[0] = oObjectClass;
            o[1] = oFormUID;
            mcolObjectsForm.Add(o );

        }
        public void RemoveMcolObjectForm(string oFormUID)
        {
            
            for (int i = 0; i < mcolObjectsForm.Count; i++)
            {
                object[] o = new object[2];
                o = mcolObjectsForm[i];

                if (o[1].ToString() == oFormUID)
                {
                    mcolObjectsForm.Remove(o);
                }
            }
        }
        /// <summary>
        /// Returns true when the identifier is not registered yet and false when it already is.
        /// </summary>
        public bool CheckOpenFormNameObject(string strFormName)
        {
            bool blnnewopenform = true;


            for (int i = 0; i < mcolObjectsForm.Count; i++)
            {
                if (mcolObjectsForm[i][1].ToString() == strFormName)
                {
                    blnnewopenform = false;
                    break;
                }
                
            }

            return blnnewopenform;
        
        }
        /// <summary>
        /// Adds without checking, so the same name can appear more than once.
        /// </summary>
        public void AddNewOpenFormName(string strFormName)
        {
            lstFormOpen.Add(strFormName);

        }

        public void RemoveNewOpenFormName(string strFormName)
        {
            for (int i = 0; i < lstFormOpen.Count; i++)
            {

                if (lstFormOpen[i] == strFormName)
                {
                    lstFormOpen.Remove(strFormName);
                }
            }
        }

        /// <summary>
        /// Like CheckOpenFormNameObject but over the name list: true means the name is absent.
        /// </summary>
        public bool CheckOpenFormName(string strFormName)
        {
            bool blnnewopenform = true;


            for (int i = 0; i < lstFormOpen.Count; i++)
            {
                if (lstFormOpen[i] == strFormName)
                {
                    blnnewopenform = false;
                }
            }

            return blnnewopenform;
        }

        /// <summary>
        /// Finds the top-level item by Name and removes a drop-down child named strMenuChildKill.
        /// After one removal the count falls below the starting count, so the guard blocks further
        /// removals and at most one child goes per call. An unknown parent name does nothing.
        /// </summary>
        public void ClearMenuDropDownItem(MenuStrip oMenuStripForm, string strMenuFather , string strMenuChildKill)
        { 
            MenuStrip menu =  oMenuStripForm;
            ToolStripMenuItem item = new ToolStripMenuItem();
            int intindexFather = -1;


            
            for (int i = 0; i < menu.Items.Count; i++)
            {
                if (menu.Items[i].Name == strMenuFather)
                {
                    intindexFather = i;
                    break;
                }
            }

            if(intindexFather >= 0)
            {
                item = (ToolStripMenuItem)menu.Items[intindexFather];

                ToolStripMenuItem StrDropDonw = new ToolStripMenuItem();

               
                int intloopitem =  item.DropDownItems.Count ;
                for (int i = 0; i < intloopitem; i++ )
                {
                    if (item.DropDownItems.Count >= intloopitem)
                    {
                        if (item.DropDownItems[i].Name == strMenuChildKill)
                        {

                            StrDropDonw = (ToolStripMenuItem)item.DropDownItems[i];
                            item.DropDownItems.Remove(StrDropDonw);
                        }
                    }
                }


                }
        
        }

        /// <summary>
        /// Adds a child item with the given caption, name and the image at intImageNum to the named
        /// top-level item. If the parent is not found, the new item is still returned but attached
        /// to nothing.
        /// </summary>
        public ToolStripMenuItem AddDropDownItemsMenu(MenuStrip oMenuStripForm, string strMenuFather , string strCaption , string strName, ImageList oImageList , int intImageNum)
        {
            ToolStripMenuItem StrDropDonw = new ToolStripMenuItem();
            MenuStrip menu =  oMenuStripForm;
            ToolStripMenuItem item = new ToolStripMenuItem();
            int intindexFather = -1;
            for (int i = 0; i < menu.Items.Count; i++)
            {
                if (menu.Items[i].Name == strMenuFather)
                {
                    intindexFather = i;
                    break;
                }
            }

            if(intindexFather >= 0)
            {
                
                
                item = (ToolStripMenuItem)menu.Items[intindexFather];

                StrDropDonw.Text = strCaption;
                StrDropDonw.Name = strName;
                StrDropDonw.Image = oImageList.Images[intImageNum];
                item.DropDownItems.Add(StrDropDonw);
            }
            
            return StrDropDonw;
        
        }

    }
}
