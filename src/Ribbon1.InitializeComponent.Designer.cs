using Microsoft.Office.Tools.Ribbon;
using System.Windows.Forms;

namespace GALLALIX
{
    partial class Ribbon1 : RibbonBase
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ribbon1));
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl1 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl2 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl3 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl4 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl5 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl6 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl7 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl8 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl9 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl10 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl11 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl12 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl13 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl14 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl15 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl16 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl17 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl18 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl19 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl20 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl21 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl22 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl23 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl24 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl25 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl26 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl27 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl28 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl29 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl30 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl31 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl32 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl33 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl34 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl35 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl36 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl37 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl38 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl39 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl40 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl41 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl42 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl43 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl44 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl45 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl46 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl47 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl48 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl49 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl50 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl51 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl52 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl53 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl54 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl55 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl56 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl57 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl58 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl59 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl60 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl61 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl62 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl63 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl64 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl65 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl66 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl67 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl68 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl69 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl70 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl71 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl72 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl73 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl74 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl75 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl76 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl77 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl78 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl79 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl80 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl81 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl82 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl83 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl84 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl85 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl86 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl87 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl88 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl89 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl90 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl91 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl92 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl93 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl94 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl95 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl96 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl97 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl98 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl99 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl100 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl101 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl102 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl103 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl104 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl105 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl106 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl107 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl108 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl109 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl110 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl111 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl112 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl113 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl114 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl115 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl116 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl117 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl118 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl119 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl120 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl121 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl122 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl123 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl124 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl125 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl126 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl127 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl128 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl129 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl130 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl131 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl132 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl133 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl134 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl135 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl136 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl137 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl138 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl139 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl140 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl141 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl142 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl143 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl144 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl145 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl146 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl147 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl148 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl149 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl150 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl151 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl152 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl153 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl154 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl155 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl156 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl157 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl158 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl159 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl160 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl161 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl162 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl163 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl164 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl165 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl166 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl167 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl168 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl169 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl170 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl171 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl172 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl173 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl174 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl175 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl176 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl177 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl178 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl179 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl180 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl181 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl182 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl183 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl184 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl185 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl186 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl187 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl188 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl189 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl190 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl191 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl192 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl193 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl194 = this.Factory.CreateRibbonDropDownItem();
            this.tab1 = this.Factory.CreateRibbonTab();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.button1 = this.Factory.CreateRibbonButton();
            this.separator1 = this.Factory.CreateRibbonSeparator();
            this.dropDown1 = this.Factory.CreateRibbonDropDown();
            this.dropDown2 = this.Factory.CreateRibbonDropDown();
            this.dropDown3 = this.Factory.CreateRibbonDropDown();
            this.group2 = this.Factory.CreateRibbonGroup();
            this.dropDown4 = this.Factory.CreateRibbonDropDown();
            this.dropDown5 = this.Factory.CreateRibbonDropDown();
            this.dropDown6 = this.Factory.CreateRibbonDropDown();
            this.group3 = this.Factory.CreateRibbonGroup();
            this.dropDown7 = this.Factory.CreateRibbonDropDown();
            this.dropDown8 = this.Factory.CreateRibbonDropDown();
            this.button2 = this.Factory.CreateRibbonButton();
            this.dropDown16 = this.Factory.CreateRibbonDropDown();
            this.group4 = this.Factory.CreateRibbonGroup();
            this.dropDown10 = this.Factory.CreateRibbonDropDown();
            this.dropDown17 = this.Factory.CreateRibbonDropDown();
            this.dropDown11 = this.Factory.CreateRibbonDropDown();
            this.separator2 = this.Factory.CreateRibbonSeparator();
            this.dropDown12 = this.Factory.CreateRibbonDropDown();
            this.dropDown9 = this.Factory.CreateRibbonDropDown();
            this.dropDown14 = this.Factory.CreateRibbonDropDown();
            this.group5 = this.Factory.CreateRibbonGroup();
            this.dropDown13 = this.Factory.CreateRibbonDropDown();
            this.dropDown15 = this.Factory.CreateRibbonDropDown();
            this.button3 = this.Factory.CreateRibbonButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tab1.SuspendLayout();
            this.group1.SuspendLayout();
            this.group2.SuspendLayout();
            this.group3.SuspendLayout();
            this.group4.SuspendLayout();
            this.group5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.Groups.Add(this.group1);
            this.tab1.Groups.Add(this.group2);
            this.tab1.Groups.Add(this.group3);
            this.tab1.Groups.Add(this.group4);
            this.tab1.Groups.Add(this.group5);
            this.tab1.Label = "Control Fiscal PM";
            this.tab1.Name = "tab1";
            // 
            // group1
            // 
            this.group1.Items.Add(this.button1);
            this.group1.Items.Add(this.separator1);
            this.group1.Items.Add(this.dropDown1);
            this.group1.Items.Add(this.dropDown2);
            this.group1.Items.Add(this.dropDown3);
            this.group1.Label = "ARCHIVOS DE COMPROBANTES FISCALES";
            this.group1.Name = "group1";
            // 
            // button1
            // 
            this.button1.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Label = "SELECCIONAR";
            this.button1.Name = "button1";
            this.button1.ShowImage = true;
            this.button1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button1_Click);
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            // 
            // dropDown1
            // 
            ribbonDropDownItemImpl1.Label = "SELECT";
            ribbonDropDownItemImpl2.Label = "--------------------";
            ribbonDropDownItemImpl3.Label = "CFDIE";
            ribbonDropDownItemImpl4.Label = "--------------------";
            ribbonDropDownItemImpl5.Label = "CFDIC";
            ribbonDropDownItemImpl6.Label = "--------------------";
            ribbonDropDownItemImpl7.Label = "CFDIR";
            ribbonDropDownItemImpl8.Label = "--------------------";
            ribbonDropDownItemImpl9.Label = "CFDIN";
            ribbonDropDownItemImpl10.Label = "--------------------";
            ribbonDropDownItemImpl11.Label = "VER XML";
            ribbonDropDownItemImpl12.Label = "--------------------";
            this.dropDown1.Items.Add(ribbonDropDownItemImpl1);
            this.dropDown1.Items.Add(ribbonDropDownItemImpl2);
            this.dropDown1.Items.Add(ribbonDropDownItemImpl3);
            this.dropDown1.Items.Add(ribbonDropDownItemImpl4);
            this.dropDown1.Items.Add(ribbonDropDownItemImpl5);
            this.dropDown1.Items.Add(ribbonDropDownItemImpl6);
            this.dropDown1.Items.Add(ribbonDropDownItemImpl7);
            this.dropDown1.Items.Add(ribbonDropDownItemImpl8);
            this.dropDown1.Items.Add(ribbonDropDownItemImpl9);
            this.dropDown1.Items.Add(ribbonDropDownItemImpl10);
            this.dropDown1.Items.Add(ribbonDropDownItemImpl11);
            this.dropDown1.Items.Add(ribbonDropDownItemImpl12);
            this.dropDown1.Label = "COMPROBANTES";
            this.dropDown1.Name = "dropDown1";
            this.dropDown1.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown1_SelectionChanged);
            // 
            // dropDown2
            // 
            ribbonDropDownItemImpl13.Label = "SELECT";
            ribbonDropDownItemImpl14.Label = "--------------------";
            ribbonDropDownItemImpl15.Label = "FOLIO";
            ribbonDropDownItemImpl16.Label = "-------------------";
            ribbonDropDownItemImpl17.Label = "FECHA";
            ribbonDropDownItemImpl18.Label = "--------------------";
            this.dropDown2.Items.Add(ribbonDropDownItemImpl13);
            this.dropDown2.Items.Add(ribbonDropDownItemImpl14);
            this.dropDown2.Items.Add(ribbonDropDownItemImpl15);
            this.dropDown2.Items.Add(ribbonDropDownItemImpl16);
            this.dropDown2.Items.Add(ribbonDropDownItemImpl17);
            this.dropDown2.Items.Add(ribbonDropDownItemImpl18);
            this.dropDown2.Label = "ORDENAR";
            this.dropDown2.Name = "dropDown2";
            this.dropDown2.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown2_SelectionChanged);
            // 
            // dropDown3
            // 
            ribbonDropDownItemImpl19.Label = "SELECT";
            ribbonDropDownItemImpl20.Label = "----------------------";
            ribbonDropDownItemImpl21.Label = "MONEDA";
            ribbonDropDownItemImpl22.Label = "----------------------";
            ribbonDropDownItemImpl23.Label = "PERIODO";
            ribbonDropDownItemImpl24.Label = "----------------------";
            ribbonDropDownItemImpl25.Label = "TIPO COMP";
            ribbonDropDownItemImpl26.Label = "----------------------";
            ribbonDropDownItemImpl27.Label = "RFC";
            ribbonDropDownItemImpl28.Label = "----------------------";
            this.dropDown3.Items.Add(ribbonDropDownItemImpl19);
            this.dropDown3.Items.Add(ribbonDropDownItemImpl20);
            this.dropDown3.Items.Add(ribbonDropDownItemImpl21);
            this.dropDown3.Items.Add(ribbonDropDownItemImpl22);
            this.dropDown3.Items.Add(ribbonDropDownItemImpl23);
            this.dropDown3.Items.Add(ribbonDropDownItemImpl24);
            this.dropDown3.Items.Add(ribbonDropDownItemImpl25);
            this.dropDown3.Items.Add(ribbonDropDownItemImpl26);
            this.dropDown3.Items.Add(ribbonDropDownItemImpl27);
            this.dropDown3.Items.Add(ribbonDropDownItemImpl28);
            this.dropDown3.Label = "FILTRAR";
            this.dropDown3.Name = "dropDown3";
            this.dropDown3.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown3_SelectionChanged);
            // 
            // group2
            // 
            this.group2.Items.Add(this.dropDown4);
            this.group2.Items.Add(this.dropDown5);
            this.group2.Items.Add(this.dropDown6);
            this.group2.Label = "ARCHIVOS CONTABLES";
            this.group2.Name = "group2";
            // 
            // dropDown4
            // 
            ribbonDropDownItemImpl29.Label = "SELECT";
            ribbonDropDownItemImpl30.Label = "--------------------";
            ribbonDropDownItemImpl31.Label = "HOJA DE CALCULO";
            ribbonDropDownItemImpl32.Label = "--------------------";
            this.dropDown4.Items.Add(ribbonDropDownItemImpl29);
            this.dropDown4.Items.Add(ribbonDropDownItemImpl30);
            this.dropDown4.Items.Add(ribbonDropDownItemImpl31);
            this.dropDown4.Items.Add(ribbonDropDownItemImpl32);
            this.dropDown4.Label = "EDO DE RES";
            this.dropDown4.Name = "dropDown4";
            this.dropDown4.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown4_SelectionChanged);
            // 
            // dropDown5
            // 
            ribbonDropDownItemImpl33.Label = "SELECT";
            ribbonDropDownItemImpl34.Label = "--------------------";
            ribbonDropDownItemImpl35.Label = "HOJA DE DATOS";
            ribbonDropDownItemImpl36.Label = "--------------------";
            ribbonDropDownItemImpl37.Label = "M01";
            ribbonDropDownItemImpl38.Label = "M02";
            ribbonDropDownItemImpl39.Label = "M03";
            ribbonDropDownItemImpl40.Label = "M04";
            ribbonDropDownItemImpl41.Label = "M05";
            ribbonDropDownItemImpl42.Label = "M06";
            ribbonDropDownItemImpl43.Label = "M07";
            ribbonDropDownItemImpl44.Label = "M08";
            ribbonDropDownItemImpl45.Label = "M09";
            ribbonDropDownItemImpl46.Label = "M10";
            ribbonDropDownItemImpl47.Label = "M11";
            ribbonDropDownItemImpl48.Label = "M12";
            ribbonDropDownItemImpl49.Label = "ELIMINAR MES";
            ribbonDropDownItemImpl50.Label = "--------------------";
            this.dropDown5.Items.Add(ribbonDropDownItemImpl33);
            this.dropDown5.Items.Add(ribbonDropDownItemImpl34);
            this.dropDown5.Items.Add(ribbonDropDownItemImpl35);
            this.dropDown5.Items.Add(ribbonDropDownItemImpl36);
            this.dropDown5.Items.Add(ribbonDropDownItemImpl37);
            this.dropDown5.Items.Add(ribbonDropDownItemImpl38);
            this.dropDown5.Items.Add(ribbonDropDownItemImpl39);
            this.dropDown5.Items.Add(ribbonDropDownItemImpl40);
            this.dropDown5.Items.Add(ribbonDropDownItemImpl41);
            this.dropDown5.Items.Add(ribbonDropDownItemImpl42);
            this.dropDown5.Items.Add(ribbonDropDownItemImpl43);
            this.dropDown5.Items.Add(ribbonDropDownItemImpl44);
            this.dropDown5.Items.Add(ribbonDropDownItemImpl45);
            this.dropDown5.Items.Add(ribbonDropDownItemImpl46);
            this.dropDown5.Items.Add(ribbonDropDownItemImpl47);
            this.dropDown5.Items.Add(ribbonDropDownItemImpl48);
            this.dropDown5.Items.Add(ribbonDropDownItemImpl49);
            this.dropDown5.Items.Add(ribbonDropDownItemImpl50);
            this.dropDown5.Label = "BALANZAS";
            this.dropDown5.Name = "dropDown5";
            this.dropDown5.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown5_SelectionChanged);
            // 
            // dropDown6
            // 
            ribbonDropDownItemImpl51.Label = "SELECT";
            ribbonDropDownItemImpl52.Label = "--------------------";
            ribbonDropDownItemImpl53.Label = "HOJA DE DATOS";
            ribbonDropDownItemImpl54.Label = "--------------------";
            ribbonDropDownItemImpl55.Label = "XMES";
            ribbonDropDownItemImpl56.Label = "--------------------";
            ribbonDropDownItemImpl57.Label = "FILTRAR NIVEL";
            ribbonDropDownItemImpl58.Label = "--------------------";
            ribbonDropDownItemImpl59.Label = "ELIMINAR MES";
            ribbonDropDownItemImpl60.Label = "--------------------";
            this.dropDown6.Items.Add(ribbonDropDownItemImpl51);
            this.dropDown6.Items.Add(ribbonDropDownItemImpl52);
            this.dropDown6.Items.Add(ribbonDropDownItemImpl53);
            this.dropDown6.Items.Add(ribbonDropDownItemImpl54);
            this.dropDown6.Items.Add(ribbonDropDownItemImpl55);
            this.dropDown6.Items.Add(ribbonDropDownItemImpl56);
            this.dropDown6.Items.Add(ribbonDropDownItemImpl57);
            this.dropDown6.Items.Add(ribbonDropDownItemImpl58);
            this.dropDown6.Items.Add(ribbonDropDownItemImpl59);
            this.dropDown6.Items.Add(ribbonDropDownItemImpl60);
            this.dropDown6.Label = "CATALOGO";
            this.dropDown6.Name = "dropDown6";
            this.dropDown6.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown6_SelectionChanged);
            // 
            // group3
            // 
            this.group3.Items.Add(this.dropDown7);
            this.group3.Items.Add(this.dropDown8);
            this.group3.Items.Add(this.dropDown16);
            this.group3.Label = "COMPLEMENTOS  DE CALCULO";
            this.group3.Name = "group3";
            // 
            // dropDown7
            // 
            ribbonDropDownItemImpl61.Label = "SELECT";
            ribbonDropDownItemImpl62.Label = "-----------";
            ribbonDropDownItemImpl63.Label = "UTILIDAD";
            ribbonDropDownItemImpl64.Label = "------------";
            ribbonDropDownItemImpl65.Label = "INFLACION";
            ribbonDropDownItemImpl66.Label = "-----------";
            ribbonDropDownItemImpl67.Image = ((System.Drawing.Image)(resources.GetObject("ribbonDropDownItemImpl67.Image")));
            ribbonDropDownItemImpl67.Label = "CALCULAR";
            ribbonDropDownItemImpl68.Label = "------------";
            ribbonDropDownItemImpl69.Label = "INPC";
            ribbonDropDownItemImpl70.Label = "------------";
            this.dropDown7.Items.Add(ribbonDropDownItemImpl61);
            this.dropDown7.Items.Add(ribbonDropDownItemImpl62);
            this.dropDown7.Items.Add(ribbonDropDownItemImpl63);
            this.dropDown7.Items.Add(ribbonDropDownItemImpl64);
            this.dropDown7.Items.Add(ribbonDropDownItemImpl65);
            this.dropDown7.Items.Add(ribbonDropDownItemImpl66);
            this.dropDown7.Items.Add(ribbonDropDownItemImpl67);
            this.dropDown7.Items.Add(ribbonDropDownItemImpl68);
            this.dropDown7.Items.Add(ribbonDropDownItemImpl69);
            this.dropDown7.Items.Add(ribbonDropDownItemImpl70);
            this.dropDown7.Label = "FACTORES";
            this.dropDown7.Name = "dropDown7";
            this.dropDown7.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown7_SelectionChanged);
            // 
            // dropDown8
            // 
            this.dropDown8.Buttons.Add(this.button2);
            ribbonDropDownItemImpl71.Label = "SELECT";
            ribbonDropDownItemImpl72.Label = "--------------------";
            ribbonDropDownItemImpl73.Label = "HOJA DE CALCULO";
            ribbonDropDownItemImpl74.Label = "--------------------";
            ribbonDropDownItemImpl75.Label = "TIPOS";
            ribbonDropDownItemImpl76.Label = "--------------------";
            ribbonDropDownItemImpl77.Label = "TOPES";
            ribbonDropDownItemImpl78.Label = "--------------------";
            this.dropDown8.Items.Add(ribbonDropDownItemImpl71);
            this.dropDown8.Items.Add(ribbonDropDownItemImpl72);
            this.dropDown8.Items.Add(ribbonDropDownItemImpl73);
            this.dropDown8.Items.Add(ribbonDropDownItemImpl74);
            this.dropDown8.Items.Add(ribbonDropDownItemImpl75);
            this.dropDown8.Items.Add(ribbonDropDownItemImpl76);
            this.dropDown8.Items.Add(ribbonDropDownItemImpl77);
            this.dropDown8.Items.Add(ribbonDropDownItemImpl78);
            this.dropDown8.Label = "DEPRECIACIONES";
            this.dropDown8.Name = "dropDown8";
            this.dropDown8.ButtonClick += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button2_Click);
            this.dropDown8.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown8_SelectionChanged);
            // 
            // button2
            // 
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Label = "CALCULAR";
            this.button2.Name = "button2";
            this.button2.ShowImage = true;
            // 
            // dropDown16
            // 
            ribbonDropDownItemImpl79.Label = "SELECT";
            ribbonDropDownItemImpl80.Label = "--------------------";
            ribbonDropDownItemImpl81.Label = "MENSUAL";
            ribbonDropDownItemImpl82.Label = "--------------------";
            ribbonDropDownItemImpl83.Label = "DEL EJERCICIO";
            ribbonDropDownItemImpl84.Label = "--------------------";
            this.dropDown16.Items.Add(ribbonDropDownItemImpl79);
            this.dropDown16.Items.Add(ribbonDropDownItemImpl80);
            this.dropDown16.Items.Add(ribbonDropDownItemImpl81);
            this.dropDown16.Items.Add(ribbonDropDownItemImpl82);
            this.dropDown16.Items.Add(ribbonDropDownItemImpl83);
            this.dropDown16.Items.Add(ribbonDropDownItemImpl84);
            this.dropDown16.Label = "DECLARACIONES";
            this.dropDown16.Name = "dropDown16";
            this.dropDown16.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown16_SelectionChanged);
            // 
            // group4
            // 
            this.group4.Items.Add(this.dropDown10);
            this.group4.Items.Add(this.dropDown17);
            this.group4.Items.Add(this.dropDown11);
            this.group4.Items.Add(this.separator2);
            this.group4.Items.Add(this.dropDown12);
            this.group4.Items.Add(this.dropDown9);
            this.group4.Items.Add(this.dropDown14);
            this.group4.Label = "DETERMINACION DE IMPUESTOS  Y RETENCIONES";
            this.group4.Name = "group4";
            // 
            // dropDown10
            // 
            ribbonDropDownItemImpl85.Label = "SELECT";
            ribbonDropDownItemImpl86.Label = "--------------------";
            ribbonDropDownItemImpl87.Label = "HOJA DE CALCULO";
            ribbonDropDownItemImpl88.Label = "------calcular periodo------";
            ribbonDropDownItemImpl89.Label = "P01";
            ribbonDropDownItemImpl90.Label = "P02";
            ribbonDropDownItemImpl91.Label = "P03";
            ribbonDropDownItemImpl92.Label = "P04";
            ribbonDropDownItemImpl93.Label = "P05";
            ribbonDropDownItemImpl94.Label = "P06";
            ribbonDropDownItemImpl95.Label = "P07";
            ribbonDropDownItemImpl96.Label = "P08";
            ribbonDropDownItemImpl97.Label = "P09";
            ribbonDropDownItemImpl98.Label = "P10";
            ribbonDropDownItemImpl99.Label = "P11";
            ribbonDropDownItemImpl100.Label = "P12";
            ribbonDropDownItemImpl101.Label = "P00";
            ribbonDropDownItemImpl102.Label = "--------------------";
            this.dropDown10.Items.Add(ribbonDropDownItemImpl85);
            this.dropDown10.Items.Add(ribbonDropDownItemImpl86);
            this.dropDown10.Items.Add(ribbonDropDownItemImpl87);
            this.dropDown10.Items.Add(ribbonDropDownItemImpl88);
            this.dropDown10.Items.Add(ribbonDropDownItemImpl89);
            this.dropDown10.Items.Add(ribbonDropDownItemImpl90);
            this.dropDown10.Items.Add(ribbonDropDownItemImpl91);
            this.dropDown10.Items.Add(ribbonDropDownItemImpl92);
            this.dropDown10.Items.Add(ribbonDropDownItemImpl93);
            this.dropDown10.Items.Add(ribbonDropDownItemImpl94);
            this.dropDown10.Items.Add(ribbonDropDownItemImpl95);
            this.dropDown10.Items.Add(ribbonDropDownItemImpl96);
            this.dropDown10.Items.Add(ribbonDropDownItemImpl97);
            this.dropDown10.Items.Add(ribbonDropDownItemImpl98);
            this.dropDown10.Items.Add(ribbonDropDownItemImpl99);
            this.dropDown10.Items.Add(ribbonDropDownItemImpl100);
            this.dropDown10.Items.Add(ribbonDropDownItemImpl101);
            this.dropDown10.Items.Add(ribbonDropDownItemImpl102);
            this.dropDown10.Label = "ISR PROVISIONAL";
            this.dropDown10.Name = "dropDown10";
            this.dropDown10.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown10_SelectionChanged);
            // 
            // dropDown17
            // 
            ribbonDropDownItemImpl103.Label = "SELECT";
            ribbonDropDownItemImpl104.Label = "--------------------";
            ribbonDropDownItemImpl105.Label = "CALCULO ANUAL";
            ribbonDropDownItemImpl106.Label = "--------------------";
            ribbonDropDownItemImpl107.Label = "CONCILIACION";
            ribbonDropDownItemImpl108.Label = "--------------------";
            this.dropDown17.Items.Add(ribbonDropDownItemImpl103);
            this.dropDown17.Items.Add(ribbonDropDownItemImpl104);
            this.dropDown17.Items.Add(ribbonDropDownItemImpl105);
            this.dropDown17.Items.Add(ribbonDropDownItemImpl106);
            this.dropDown17.Items.Add(ribbonDropDownItemImpl107);
            this.dropDown17.Items.Add(ribbonDropDownItemImpl108);
            this.dropDown17.Label = "ISR DEL EJERCICIO";
            this.dropDown17.Name = "dropDown17";
            this.dropDown17.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown17_SelectionChanged);
            // 
            // dropDown11
            // 
            ribbonDropDownItemImpl109.Label = "SELECT";
            ribbonDropDownItemImpl110.Label = "-----------------";
            ribbonDropDownItemImpl111.Label = "HOJA DE CALCULO";
            ribbonDropDownItemImpl112.Label = "-----calculo mes-------";
            ribbonDropDownItemImpl113.Label = "M01";
            ribbonDropDownItemImpl114.Label = "M02";
            ribbonDropDownItemImpl115.Label = "M03";
            ribbonDropDownItemImpl116.Label = "M04";
            ribbonDropDownItemImpl117.Label = "M05";
            ribbonDropDownItemImpl118.Label = "M06";
            ribbonDropDownItemImpl119.Label = "M07";
            ribbonDropDownItemImpl120.Label = "M08";
            ribbonDropDownItemImpl121.Label = "M09";
            ribbonDropDownItemImpl122.Label = "M10";
            ribbonDropDownItemImpl123.Label = "M11";
            ribbonDropDownItemImpl124.Label = "M12";
            ribbonDropDownItemImpl125.Label = "M00";
            ribbonDropDownItemImpl126.Label = "--------------------";
            ribbonDropDownItemImpl127.Label = "DIOT";
            ribbonDropDownItemImpl128.Label = "--------------------";
            this.dropDown11.Items.Add(ribbonDropDownItemImpl109);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl110);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl111);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl112);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl113);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl114);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl115);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl116);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl117);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl118);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl119);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl120);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl121);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl122);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl123);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl124);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl125);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl126);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl127);
            this.dropDown11.Items.Add(ribbonDropDownItemImpl128);
            this.dropDown11.Label = "IVA MENSUAL";
            this.dropDown11.Name = "dropDown11";
            this.dropDown11.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown11_SelectionChanged);
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            // 
            // dropDown12
            // 
            ribbonDropDownItemImpl129.Label = "SELECT";
            ribbonDropDownItemImpl130.Label = "--------------------";
            ribbonDropDownItemImpl131.Label = "HOJA RESUMEN";
            ribbonDropDownItemImpl132.Label = "------ calcular mes-- ------";
            ribbonDropDownItemImpl133.Label = "M1";
            ribbonDropDownItemImpl134.Label = "M2";
            ribbonDropDownItemImpl135.Label = "M3";
            ribbonDropDownItemImpl136.Label = "M4";
            ribbonDropDownItemImpl137.Label = "M5";
            ribbonDropDownItemImpl138.Label = "M6";
            ribbonDropDownItemImpl139.Label = "M7";
            ribbonDropDownItemImpl140.Label = "M8";
            ribbonDropDownItemImpl141.Label = "M9";
            ribbonDropDownItemImpl142.Label = "M10";
            ribbonDropDownItemImpl143.Label = "M11";
            ribbonDropDownItemImpl144.Label = "M12";
            ribbonDropDownItemImpl145.Label = "M00";
            ribbonDropDownItemImpl146.Label = "--------------------";
            this.dropDown12.Items.Add(ribbonDropDownItemImpl129);
            this.dropDown12.Items.Add(ribbonDropDownItemImpl130);
            this.dropDown12.Items.Add(ribbonDropDownItemImpl131);
            this.dropDown12.Items.Add(ribbonDropDownItemImpl132);
            this.dropDown12.Items.Add(ribbonDropDownItemImpl133);
            this.dropDown12.Items.Add(ribbonDropDownItemImpl134);
            this.dropDown12.Items.Add(ribbonDropDownItemImpl135);
            this.dropDown12.Items.Add(ribbonDropDownItemImpl136);
            this.dropDown12.Items.Add(ribbonDropDownItemImpl137);
            this.dropDown12.Items.Add(ribbonDropDownItemImpl138);
            this.dropDown12.Items.Add(ribbonDropDownItemImpl139);
            this.dropDown12.Items.Add(ribbonDropDownItemImpl140);
            this.dropDown12.Items.Add(ribbonDropDownItemImpl141);
            this.dropDown12.Items.Add(ribbonDropDownItemImpl142);
            this.dropDown12.Items.Add(ribbonDropDownItemImpl143);
            this.dropDown12.Items.Add(ribbonDropDownItemImpl144);
            this.dropDown12.Items.Add(ribbonDropDownItemImpl145);
            this.dropDown12.Items.Add(ribbonDropDownItemImpl146);
            this.dropDown12.Label = "NOMINAS";
            this.dropDown12.Name = "dropDown12";
            this.dropDown12.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown12_SelectionChanged);
            // 
            // dropDown9
            // 
            ribbonDropDownItemImpl147.Label = "SELECT";
            ribbonDropDownItemImpl148.Label = "------------";
            ribbonDropDownItemImpl149.Label = "HOJA RESUMEN";
            ribbonDropDownItemImpl150.Label = "------ calcular mes ------";
            ribbonDropDownItemImpl151.Label = "M1";
            ribbonDropDownItemImpl152.Label = "M2";
            ribbonDropDownItemImpl153.Label = "M3";
            ribbonDropDownItemImpl154.Label = "M4";
            ribbonDropDownItemImpl155.Label = "M5";
            ribbonDropDownItemImpl156.Label = "M6";
            ribbonDropDownItemImpl157.Label = "M7";
            ribbonDropDownItemImpl158.Label = "M8";
            ribbonDropDownItemImpl159.Label = "M9";
            ribbonDropDownItemImpl160.Label = "M10";
            ribbonDropDownItemImpl161.Label = "M11";
            ribbonDropDownItemImpl162.Label = "M12";
            ribbonDropDownItemImpl163.Label = "M00";
            ribbonDropDownItemImpl164.Label = "--------------------";
            ribbonDropDownItemImpl165.Label = "RETXRFC";
            ribbonDropDownItemImpl166.Label = "--------------------";
            this.dropDown9.Items.Add(ribbonDropDownItemImpl147);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl148);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl149);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl150);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl151);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl152);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl153);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl154);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl155);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl156);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl157);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl158);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl159);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl160);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl161);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl162);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl163);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl164);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl165);
            this.dropDown9.Items.Add(ribbonDropDownItemImpl166);
            this.dropDown9.Label = "RETENCIONES";
            this.dropDown9.Name = "dropDown9";
            this.dropDown9.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown9_SelectionChanged);
            // 
            // dropDown14
            // 
            ribbonDropDownItemImpl167.Label = "SELECT";
            ribbonDropDownItemImpl168.Label = "--------------------";
            ribbonDropDownItemImpl169.Label = "RESULTADO CONTABLE";
            ribbonDropDownItemImpl170.Label = "--------------------";
            ribbonDropDownItemImpl171.Label = "CALCULO ANUAL ISR";
            ribbonDropDownItemImpl172.Label = "--------------------";
            ribbonDropDownItemImpl173.Label = "CONCILIACION F/C";
            ribbonDropDownItemImpl174.Label = "--------------------";
            ribbonDropDownItemImpl175.Label = "ACTIVOS FIJOS";
            ribbonDropDownItemImpl176.Label = "--------------------";
            ribbonDropDownItemImpl177.Label = "COMP INFLACIONARIO";
            ribbonDropDownItemImpl178.Label = "--------------------";
            this.dropDown14.Items.Add(ribbonDropDownItemImpl167);
            this.dropDown14.Items.Add(ribbonDropDownItemImpl168);
            this.dropDown14.Items.Add(ribbonDropDownItemImpl169);
            this.dropDown14.Items.Add(ribbonDropDownItemImpl170);
            this.dropDown14.Items.Add(ribbonDropDownItemImpl171);
            this.dropDown14.Items.Add(ribbonDropDownItemImpl172);
            this.dropDown14.Items.Add(ribbonDropDownItemImpl173);
            this.dropDown14.Items.Add(ribbonDropDownItemImpl174);
            this.dropDown14.Items.Add(ribbonDropDownItemImpl175);
            this.dropDown14.Items.Add(ribbonDropDownItemImpl176);
            this.dropDown14.Items.Add(ribbonDropDownItemImpl177);
            this.dropDown14.Items.Add(ribbonDropDownItemImpl178);
            this.dropDown14.Label = "IMPRIMIR";
            this.dropDown14.Name = "dropDown14";
            this.dropDown14.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown14_SelectionChanged);
            // 
            // group5
            // 
            this.group5.Items.Add(this.dropDown13);
            this.group5.Items.Add(this.dropDown15);
            this.group5.Items.Add(this.button3);
            this.group5.Label = "HERRAMIENTAS DEL PROGRAMA";
            this.group5.Name = "group5";
            // 
            // dropDown13
            // 
            ribbonDropDownItemImpl179.Label = "SELECT";
            ribbonDropDownItemImpl180.Label = "--------------------";
            ribbonDropDownItemImpl181.Label = "CELDA";
            ribbonDropDownItemImpl182.Label = "--------------------";
            ribbonDropDownItemImpl183.Label = "FILA";
            ribbonDropDownItemImpl184.Label = "--------------------";
            ribbonDropDownItemImpl185.Label = "RANGO";
            ribbonDropDownItemImpl186.Label = "--------------------";
            ribbonDropDownItemImpl187.Label = "HOJA";
            ribbonDropDownItemImpl188.Label = "--------------------";
            this.dropDown13.Items.Add(ribbonDropDownItemImpl179);
            this.dropDown13.Items.Add(ribbonDropDownItemImpl180);
            this.dropDown13.Items.Add(ribbonDropDownItemImpl181);
            this.dropDown13.Items.Add(ribbonDropDownItemImpl182);
            this.dropDown13.Items.Add(ribbonDropDownItemImpl183);
            this.dropDown13.Items.Add(ribbonDropDownItemImpl184);
            this.dropDown13.Items.Add(ribbonDropDownItemImpl185);
            this.dropDown13.Items.Add(ribbonDropDownItemImpl186);
            this.dropDown13.Items.Add(ribbonDropDownItemImpl187);
            this.dropDown13.Items.Add(ribbonDropDownItemImpl188);
            this.dropDown13.Label = "ELIMINAR";
            this.dropDown13.Name = "dropDown13";
            this.dropDown13.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown13_SelectionChanged);
            // 
            // dropDown15
            // 
            ribbonDropDownItemImpl189.Label = "SELECT";
            ribbonDropDownItemImpl190.Label = "--------------------";
            ribbonDropDownItemImpl191.Label = "INFORMACION";
            ribbonDropDownItemImpl192.Label = "--------------------";
            ribbonDropDownItemImpl193.Label = "MANUAL DE OPERACION";
            ribbonDropDownItemImpl194.Label = "--------------------";
            this.dropDown15.Items.Add(ribbonDropDownItemImpl189);
            this.dropDown15.Items.Add(ribbonDropDownItemImpl190);
            this.dropDown15.Items.Add(ribbonDropDownItemImpl191);
            this.dropDown15.Items.Add(ribbonDropDownItemImpl192);
            this.dropDown15.Items.Add(ribbonDropDownItemImpl193);
            this.dropDown15.Items.Add(ribbonDropDownItemImpl194);
            this.dropDown15.Label = "ACERCA DE";
            this.dropDown15.Name = "dropDown15";
            this.dropDown15.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown15_SelectionChanged);
            // 
            // button3
            // 
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.Label = "OCULTAR  CARPETA";
            this.button3.Name = "button3";
            this.button3.ShowImage = true;
            this.button3.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button3_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Ribbon1
            // 
            this.Name = "Ribbon1";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tab1);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.Ribbon1_Load);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            this.group3.ResumeLayout(false);
            this.group3.PerformLayout();
            this.group4.ResumeLayout(false);
            this.group4.PerformLayout();
            this.group5.ResumeLayout(false);
            this.group5.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
